using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the RenderSettings.fogColor property.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Change Fog Color")]
[GalnenixLogicMenu("Performer/RenderSettings/Change Fog Color")]
public class ChangeFogColor : Performer
{
	/// <summary>
	/// <inheritdoc cref="RenderSettings.fogColor"/>
	/// </summary>
	public Color FogColor;

	/// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
	/// <remarks>
	/// <inheritdoc cref="RenderSettings.fogColor"/>
	/// </remarks>
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		// RenderSettings belongs to the active scene. The color is visible only while fog is
		// enabled.
		RenderSettings.fogColor = FogColor;
		return new TriggerResult(this, 0, true);
	}
}
