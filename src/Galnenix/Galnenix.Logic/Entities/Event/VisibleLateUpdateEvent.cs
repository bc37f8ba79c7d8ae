using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: EVENT]
/// 
/// An object with a renderer calls this event during its LateUpdate if it is visible to a camera.
/// </summary>
internal class VisibleLateUpdateEvent : AbstractVisibleEvent
{
    /// <summary>
    /// Called by Unity during LateUpdate.
    /// </summary>
    public void LateUpdate()
    {
        // Fires on every frame's LateUpdate, after all Update calls, with no value.
        this.ActivateEvent(null);
    }
}
