using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the Color attribute of a Light component.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Color")]
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Color")]
public class ChangeLightColor : AbstractLightEntity
{
	public Color  Color;
	
	protected override TriggerResult Trigger (Light light)
	{
		if ( light )
		{
			// The result carries zero time because the color is swapped at once, with no fade.
			light.color = Color;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
