using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on Cameras
/// </summary>
public abstract class AbstractCameraEntity : Performer
{
    [OutgoingTarget]
    public Camera[] CamerasToAffect = new Camera[1];

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        foreach (var camera in CamerasToAffect)
            result.AddResult(Trigger(camera));

        return result;
    }

    /// <summary>
    /// Called for each entry in the CamerasToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(Camera target);
}
