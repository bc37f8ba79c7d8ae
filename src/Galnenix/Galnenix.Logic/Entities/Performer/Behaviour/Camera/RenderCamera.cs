/*
 * Renders the given camera once, at the moment of triggering, and reports success; a null or
 * destroyed camera is not rendered and the result is a failure.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Manually renders a camera.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Render Camera")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Render Camera")]
public class RenderCamera : AbstractCameraEntity
{
    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            camera.Render();
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
