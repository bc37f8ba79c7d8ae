using UnityEngine;
using Galnenix;

/// <summary>
/// Example of an event that behaves as a trigger.
/// </summary>
[GalnenixLogicMenu("Event Performer/Increment Euler Angles Fixed Update")]
public class IncrementEulerAnglesFixedUpdateEventPerformer : IncrementEulerAngles
{
    /// <summary>
    /// Runs once per physics step, so the increment rate follows the fixed timestep, not the frame
    /// rate. There is no triggering source, so null is passed.
    /// </summary>
    public void FixedUpdate()
    {
        OnActivatedByTrigger(null);
    }
}
