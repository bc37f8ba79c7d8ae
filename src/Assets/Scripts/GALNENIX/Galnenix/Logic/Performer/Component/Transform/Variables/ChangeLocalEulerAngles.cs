/*
 * Sets the target transform's local euler angles one axis at a time. A negative configured value
 * keeps that axis as it is, and any other value goes through the 0-to-360 wrap extension.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Local Euler Angles")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Local Euler Angles")]
public class ChangeLocalEulerAngles : AbstractTransformPerformer
{
    /// <summary>
    /// All three are -1 by default, so an unedited component changes nothing.
    /// </summary>
    public Vector3 LocalEulerAngles = new Vector3(-1.0f, -1.0f, -1.0f);

    protected override Galnenix.TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect)
        {
            float x = ClampValueBetween0And360(transformToAffect.localEulerAngles.x, LocalEulerAngles.x);
            float y = ClampValueBetween0And360(transformToAffect.localEulerAngles.y, LocalEulerAngles.y);
            float z = ClampValueBetween0And360(transformToAffect.localEulerAngles.z, LocalEulerAngles.z);

            Vector3 localEulerAngles = new Vector3(x, y, z);
            transformToAffect.localEulerAngles = localEulerAngles;

            return new Galnenix.TriggerResult(this);
        }

        return new Galnenix.TriggerResult(this, 0.0f, false);
    }

    private static float ClampValueBetween0And360(float originalValue, float value)
    {
        // For example, LocalEulerAngles (-1, 90, -1) turns only y to 90 and keeps the current x
        // and z.
        return ValueIsNegative(value) ? originalValue : value.ClampBetween0And360WithWrap();
    }

    private static bool ValueIsNegative(float value)
    {
		// Zero is not negative, so a setting of 0 sets the axis to 0 instead of keeping it.
		return value < 0;
	}
}
