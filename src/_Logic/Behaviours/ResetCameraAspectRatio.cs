/*
 * Calls ResetAspect on the target camera so its aspect ratio goes back to following the screen,
 * then reports success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Reset Camera Aspect Ratio")]
[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Reset Camera Aspect Ratio")]
public class ResetCameraAspectRatio : AbstractCameraEntity
{
    protected override TriggerResult Trigger(Camera camera)
    {
        camera.ResetAspect();
        return new TriggerResult(this, 0, true);
    }
}
