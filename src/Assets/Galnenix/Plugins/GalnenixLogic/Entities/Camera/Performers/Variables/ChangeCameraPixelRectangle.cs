/*
 * Sets the target camera's viewport to PixelRectangle, in screen pixels, each time it is
 * triggered. A missing or destroyed camera yields a failed zero-duration result instead.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Pixel Rectangle")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Pixel Rectangle")]
public class ChangeCameraPixelRectangle : AbstractCameraEntity
{
    public Rect PixelRectangle;

    protected override TriggerResult Trigger(Camera camera)
    {
        if (camera)
        {
            camera.pixelRect = PixelRectangle;

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
