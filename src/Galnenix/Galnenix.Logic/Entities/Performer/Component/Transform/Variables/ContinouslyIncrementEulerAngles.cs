using Galnenix;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles continuously incrementing the euler angles of a list of transforms.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Continously Increment Euler Angles")]
[GalnenixLogicMenu("Performer/Component/Transform/Variables/Continously Increment Euler Angles")]
public class ContinouslyIncrementEulerAngles : Performer
{
    /// <summary>
    /// This is the starting state. Set it to true in the inspector to rotate from the start without
    /// any trigger.
    /// </summary>
    [SerializeField]
    private bool toggle = false;
    [OutgoingTarget]
    /// <summary>
    /// The transforms whose euler angles will be incremented.
    /// </summary>
    [SerializeField]
    private List<Transform> transformsToAffect = new List<Transform>();

    /// <summary>
    /// The euler angles added to each transform every fixed update.
    /// </summary>
    [SerializeField]
    private Vector3 eulerAnglesIncrement = Vector3.zero;

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        // Each activation flips the rotation between running and stopped, and always reports
        // success.
        this.toggle = !this.toggle;
        return new TriggerResult(this, 0f, true);
    }

    /// <summary>
    /// Called by Unity during FixedUpdate.
    /// </summary>
    public void FixedUpdate()
    {
        // FixedUpdate runs once per physics step, so the increment applies per step and not per
        // second. With the default 0.02 s step, (0, 1, 0) turns 50 degrees a second.
        if (this.toggle == true)
        {
            foreach (Transform transformToAffect in this.transformsToAffect)
            {
                // Null entries in the list are skipped.
                if (transformToAffect != null)
                {
                    transformToAffect.eulerAngles = transformToAffect.eulerAngles.IncrementDegrees(this.eulerAnglesIncrement);
                }
            }
        }
    }
}
