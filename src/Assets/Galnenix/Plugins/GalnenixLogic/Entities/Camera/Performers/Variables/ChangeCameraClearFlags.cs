/*
 * Writes the configured clear flags, which decide what the camera draws behind rendered objects,
 * to the target camera when triggered. Returns a zero-duration success, or a failed result when
 * there is no live camera.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Clear Flags")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Clear Flags")]
public class ChangeCameraClearFlags : AbstractCameraEntity
{
    public CameraClearFlags CameraClearFlags;

    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            camera.clearFlags = CameraClearFlags;
            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
