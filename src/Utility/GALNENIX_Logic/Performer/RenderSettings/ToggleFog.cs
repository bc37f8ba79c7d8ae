/*
 * Switches scene-wide fog. AbstractEntityToggle reads RenderSettings.fog through GetCurrent,
 * resolves the new state from Toggle, and passes it to SetCurrent.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Toggles the fog on or off
/// </summary>
[GalnenixLogicMenu("Performer/RenderSettings/Toggle Fog")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Toggle Fog")]
public class ToggleFog : AbstractEntityToggle
{ 
   protected override bool GetCurrent ()
	{
		return RenderSettings.fog;
	}

	protected override TriggerResult SetCurrent (bool current)
	{
		// There is no target, so one activation changes fog for the whole scene.
		RenderSettings.fog = current;
		return new TriggerResult (this, 0, true);
	}
}
