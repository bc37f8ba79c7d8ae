using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the rendering path used by a camera.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Rendering Path")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Rendering Path")]
public class ChangeCameraRenderingPath : AbstractCameraEntity
{
    /// <summary>
    /// The new rendering path used by the camera.
    /// </summary>
    public RenderingPath RenderingPath;

    /// <param name="camera">The camera to set the rendering path of.</param>
    /// <returns>True if camera is not null.</returns>
    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            // Unity can render with another path when the requested one is unsupported;
            // actualRenderingPath reports the path in use.
            camera.renderingPath = this.RenderingPath;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
