using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Galnenix;

/// <summary>
/// Triggers a Gameobject list over and over at a set time
/// </summary>
[GalnenixLogicMenu("Performer/Pulsed Conduit")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Pulsed Conduit")]
public class PulseConduit : Performer
{
	/// <summary>
	/// List of Gameobjects to run over and over
	/// </summary>
	public GameObject[] GameObjectsToAffect;
	
	/// <summary>
	/// Time in seconds for each pulse
	/// </summary>
	public float PulseInSeconds = 1;

	private bool on = false;
	private int pulses = 0;

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
		if (!on) 
		{
			on = true;
			return new TriggerResult(this, StartCoroutine(TriggerGameObjectsPulsed(value, GameObjectsToAffect)));
		}
		else
		{
			on = false;
			// A second trigger stops the pulsing. The loop ends when it next wakes, up to
			// PulseInSeconds later.
			return new TriggerResult(this, 0, true);
		}
    }
	
	/// <summary>
	/// Triggers the Gameobjects every PulseInSeconds while switched on
	/// </summary>
	private IEnumerator TriggerGameObjectsPulsed(object value = null, params GameObject[] gameObjectsToAffect)
	{
		// Only the newest loop may run. After on, off and on again within one wait, the older loop
		// finds a larger pulses and exits.
		int pulse = ++pulses;
		while (on && pulse == pulses)
		{
			EntityUtility.TriggerGameObjectEntities(this, gameObjectsToAffect, value);
			yield return new WaitForSeconds(PulseInSeconds);
		}
	}
}
