using UnityEngine;
using Galnenix;

/// <summary>
/// Change Light Shadow Strength
/// <para>Changes the active light shadow strength.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Shadow Strength")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Shadow Strength")]
public class ChangeLightShadowStrength : AbstractLightEntity
{
	/// <summary>
	/// The new value for light.
	/// </summary>
	public float ShadowStrength; 
	protected override TriggerResult Trigger (Light light)
	{
		if(light)
		{
			// Unity reads shadow strength from 0 (no shadow) to 1 (full shadow), and the field is
			// passed through without clamping.
			light.shadowStrength = ShadowStrength;
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
