using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the strength of the halo
/// </summary>
[GalnenixLogicMenu("Performer/RenderSettings/Change Halo Strength")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Change Halo Strength")]
public class ChangeHaloStrength : Performer
{
	/// <summary>
	/// The strength to be changed to
	/// </summary>
	public float Strength = .5f;
	
	protected override TriggerResult OnActivatedByTrigger (object value)
	{
		// Global to the scene, so every halo changes at once rather than one light's.
		RenderSettings.haloStrength = Strength;
		return new TriggerResult(this, 0, true);
	}
}
