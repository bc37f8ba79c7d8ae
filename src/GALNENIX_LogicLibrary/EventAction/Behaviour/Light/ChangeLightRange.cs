using System;
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the Range attribute of a light.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Range")]
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Range")]
public class ChangeLightRange : AbstractLightEntity
{
	public float Range;
	
	protected override TriggerResult Trigger (Light light)
	{
		if ( light )
		{
			// Range is written as is, with no clamping, so whatever the inspector holds reaches
			// the Light.
			light.range = Range;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
