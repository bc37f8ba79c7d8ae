/*
 * Performer that replaces the target camera's per-layer cull distances with a configured array.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Layer Cull Distances")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Layer Cull Distances")]
public class ChangeCameraLayerCullDistances : AbstractCameraEntity
{
    /// <summary>
    /// One entry per layer index; in Unity, an entry of 0 makes that layer use the camera's far
    /// clip plane.
    /// </summary>
    public float[] LayerCullDistances;

    protected override Galnenix.TriggerResult Trigger(Camera camera)
    {
        // Unity's bool test also treats a destroyed camera as missing.
        if (camera)
        {
            camera.layerCullDistances = LayerCullDistances;
            return new Galnenix.TriggerResult(this);
        }

        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
