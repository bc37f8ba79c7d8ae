using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the fog mode of the scene
/// </summary>
[GalnenixLogicMenu("Performer/RenderSettings/Change Fog Mode")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Change Fog Mode")]
public class ChangeFogMode : Performer
{
	/// <summary>
	/// What FogMode to change to (Linear, Exponential, ExponentialSquared)
	/// </summary>
	public FogMode FogMode = FogMode.Linear;
	
	protected override TriggerResult OnActivatedByTrigger (object value)
	{
		// This is a scene-wide setting. It is only visible while RenderSettings.fog is enabled.
		RenderSettings.fogMode = FogMode;
		return new TriggerResult(this, 0, true);
	}
}
