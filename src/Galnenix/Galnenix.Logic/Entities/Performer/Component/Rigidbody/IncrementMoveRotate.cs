using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Rotates a rigidbody by an incremental Euler angle change using MoveRotation.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Increment Move Rotate")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Increment Move Rotate")]
public class IncrementMoveRotate : AbstractRigidbodyPerformer
{
    /// <summary>
    /// How many degrees to rotate the rigidbody each time this entity is triggered.
    /// </summary>
    public Vector3 AnglesIncrement = Vector3.zero;

    /// <param name="rigidbodyToAffect">The rigidbody that is going to be incremented by the value specified in the AnglesIncrement field.</param>
    /// <returns>True if the rigidbody is not null and AnglesIncrement is not zero.</returns>
    protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
    {
        // A zero increment reports failure and leaves the body alone.
        if(rigidbodyToAffect && this.AnglesIncrement != Vector3.zero)
        {
            // Euler angles are read back in the range 0 to 360, so sums past it wrap. For example,
            // (0, 350, 0) plus (0, 20, 0) gives (0, 370, 0), the same as 10 degrees.
            Vector3 newEulerAngles = rigidbodyToAffect.rotation.eulerAngles + this.AnglesIncrement;
            rigidbodyToAffect.MoveRotation(Quaternion.Euler(newEulerAngles));

            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
