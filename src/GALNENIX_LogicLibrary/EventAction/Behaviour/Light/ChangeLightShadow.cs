using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the LightShadows of a Light component.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Shadow")]
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Shadow")]
public class ChangeLightShadow : AbstractLightEntity
{
	public LightShadows	LightShadows;
	
	protected override TriggerResult Trigger (Light light)
	{
		if ( light )
		{
			// Replaces the shadow type outright. The previous value is not kept anywhere, so
			// nothing here can restore it.
			light.shadows = LightShadows;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
