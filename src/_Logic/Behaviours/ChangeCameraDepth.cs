/*
 * Writes the configured Depth to the target camera's depth when triggered, which Unity uses to
 * order camera rendering; a missing camera reports failure.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Depth")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Depth")]
public class ChangeCameraDepth : AbstractCameraEntity
{
    public float Depth;

    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            camera.depth = Depth;

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
