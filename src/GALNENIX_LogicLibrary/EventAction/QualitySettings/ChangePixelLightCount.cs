using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the number of Per-Pixel Lights matching the target property.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/QualitySettings/Change Pixel Light Count")]
[GalnenixLogicMenu("Performer/QualitySettings/Change Pixel Light Count")]
public class ChangePixelLightCount : Performer
{
	public int	PixelLightCount = 1;
	
	protected override TriggerResult OnActivatedByTrigger (object value = null)
	{
		// This is a global quality setting, not per object, so it affects all rendering until
		// changed again. The trigger value is ignored.
		QualitySettings.pixelLightCount = PixelLightCount;
		return new TriggerResult(this, 0, true);
	}
}
