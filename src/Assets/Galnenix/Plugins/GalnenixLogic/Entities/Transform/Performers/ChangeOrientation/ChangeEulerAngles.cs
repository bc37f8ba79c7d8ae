/*
 * Sets a transform's world Euler angles axis by axis. A negative configured component keeps that
 * axis's current angle. Any other value is passed through ClampBetween0And360 before it is
 * applied.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Euler Angles")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Euler Angles")]
public class ChangeEulerAngles : AbstractTransformPerformer
{
    public Vector3 EulerAngles = Vector3.zero;

    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect != null)
        {
            // For example, EulerAngles (-1, 90, 30) keeps the current x and applies 90 and 30,
            // after ClampBetween0And360, to y and z.
            float x = ClampValueBetween0And360(transformToAffect.eulerAngles.x, EulerAngles.x);
            float y = ClampValueBetween0And360(transformToAffect.eulerAngles.y, EulerAngles.y);
            float z = ClampValueBetween0And360(transformToAffect.eulerAngles.z, EulerAngles.z);

            transformToAffect.eulerAngles = new Vector3(x, y, z);

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }

    private static float ClampValueBetween0And360(float originalValue, float value)
    {
        // Negative values act as a keep-current marker, so a negative angle cannot be requested
        // directly; use the positive equivalent, such as 270 for -90.
        if (ValueIsNegative(value))
        {
            return originalValue;
        }
        else return value.ClampBetween0And360();
    }

    private static bool ValueIsNegative(float value)
    {
        return value < 0;
    }
}
