using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action the spot angle of a light - only valid for SpotLights.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Spot Angle")]
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Spot Angle")]
public class ChangeLightSpotAngle : AbstractLightEntity
{
	public float Angle;
	
	protected override TriggerResult Trigger (Light light)
	{
		if ( light )
		{
			// Written for every Light type. Only spot lights use it, yet other light types still
			// report success.
			light.spotAngle = Angle;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
