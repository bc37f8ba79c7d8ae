/*
 * Clears any replacement shader from the target camera. Returns a zero-duration success, or a
 * failed zero-duration result when the camera is missing or destroyed.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Reset Camera Replacement Shader")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Reset Camera Replacement Shader")]
public class ResetCameraReplacementShader : AbstractCameraEntity
{
    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            camera.ResetReplacementShader();
            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
