/*
 * Performer that sets the target camera's field of view, in degrees, to a configured value and
 * reports failure when no camera is given.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Field Of View")]
[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Field Of View")]
public class ChangeCameraFieldOfView : AbstractCameraEntity
{
    [SerializeField]
    private float fieldOfView = 0;

    protected override Galnenix.TriggerResult Trigger(Camera camera)
    {
        if (camera != null)
        {
            camera.fieldOfView = fieldOfView;
            return new Galnenix.TriggerResult(this);
        }

        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
