/*
 * Copies a configured LayerMask onto a Camera's cullingMask, so the camera renders only the layers
 * in that mask.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the Camera.cullingMask
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Culling Mask")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Culling Mask")]
public class ChangeCameraCullingMask : AbstractCameraEntity
{
    public LayerMask CullingMask;

    protected override TriggerResult Trigger(Camera camera)
    {
        // Unity's bool conversion treats a null or destroyed camera as false.
        if (camera)
        {
            // LayerMask converts implicitly to the int bitmask that cullingMask stores.
            camera.cullingMask = CullingMask;
            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
