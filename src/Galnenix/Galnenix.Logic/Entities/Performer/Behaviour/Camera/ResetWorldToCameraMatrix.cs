/*
 * Calls the Unity reset on the camera passed in, so its world-to-camera matrix follows its
 * Transform again. The change is reported as immediate success.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Calls Camera.ResetWorldToCameraMatrix.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Reset World To Camera Matrix")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Reset World To Camera Matrix")]
public class ResetWorldToCameraMatrix : AbstractCameraEntity
{
    /// <inheritdoc cref="AbstractCameraEntity.Trigger"/>
    /// <remarks><inheritdoc cref="Camera.ResetWorldToCameraMatrix"/></remarks>
    protected override TriggerResult Trigger(Camera camera)
    {
        // There is no null test here, so a null camera throws rather than returning a failed
        // result.
        camera.ResetWorldToCameraMatrix();
        return new TriggerResult(this, 0, true);
    }
}
