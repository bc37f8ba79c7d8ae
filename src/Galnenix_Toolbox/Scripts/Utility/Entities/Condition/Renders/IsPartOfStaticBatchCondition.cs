using Galnenix;
using UnityEngine;

/// <summary>
/// Name: IsPartOfStaticBatchCondition
/// Description: Condition on whether this mesh is part of a static batch.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Render/Is Part Of Static Batch Condition")]
[GalnenixLogicMenu("Condition/Render/Is Part Of Static Batch Condition")]
public class IsPartOfStaticBatchCondition : AbstractRendererCondition
{
	#region Methods

	/// <summary>
	/// Check this instance.
	/// </summary>
    protected override bool Check(Renderer rendererToCheck)
	{
		// The renderer is read without a null check.
		return rendererToCheck.isPartOfStaticBatch;
	}

    /// <summary>
    /// Batching state cannot be changed at run time, so this does nothing.
    /// </summary>
    protected override void SetState(Renderer rendererToAffect, bool isConditionMet)
    {
    }
	#endregion
}
