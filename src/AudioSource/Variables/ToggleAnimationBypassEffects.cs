/*
 * Toggle performer for an AudioSource's bypassEffects flag. GetCurrent reads the flag, and
 * SetCurrent writes whatever value it is given and always returns a plain success result.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Toggle Animation Bypass Effects")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Toggle Animation Bypass Effects")]
	public class ToggleAnimationBypassEffects : AbstractAudioSourceEntityToggle
	{
        protected override bool GetCurrent(AudioSource target)
		{
			return target.bypassEffects; 
		}
		protected override TriggerResult SetCurrent(AudioSource target, bool current)
		{
			target.bypassEffects = current; 
			return new TriggerResult(this); 
		}
	}
}
