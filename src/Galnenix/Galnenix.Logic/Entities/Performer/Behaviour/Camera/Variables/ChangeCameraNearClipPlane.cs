using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the near clip plane used by a camera.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Near Clip Plane")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Near Clip Plane")]
public class ChangeCameraNearClipPlane : AbstractCameraEntity
{
    /// <summary>
    /// The new near clip plane distance used by the camera.
    /// </summary>
    public float NearClipPlane;

    /// <param name="camera">The camera to set the near clip plane of.</param>
    /// <returns>True if camera is not null.</returns>
    protected override TriggerResult Trigger(Camera camera)
    {
        // A null or destroyed camera leaves nothing changed and reports false.
        if (camera)
        {
            // No range check is made here. Unity expects a positive distance below farClipPlane.
            camera.nearClipPlane = this.NearClipPlane;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
