using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Modifies a rigidbody's solver iteration count value.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Solver Iteration Count")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Solver Iteration Count", GalnenixLogicEntityNotification.New)]
public class ChangeSolverIterationCount : AbstractRigidbodyPerformer
{
    /// <summary>
    /// How many iterations an entity's rigidbody should attempt to do a better job of satisying configured joints.
    /// </summary>
    public int SolverIterationCount = 0;

    /// <summary>
    /// Sets a Rigidbody's solver iteration count.
    /// </summary>
    /// <param name="target">The rigidbody whose solverIterationCount is being affected.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // More iterations make joints and contacts more accurate but cost more per physics step.
        target.solverIterationCount = this.SolverIterationCount;
        return new TriggerResult(this, 0f, true);
    }
}
