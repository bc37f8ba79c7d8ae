/*
 * Performer that passes LevelPrefix, default 1, to Network.SetLevelPrefix on every activation. It
 * ignores the trigger value and reports success.
 */
using UnityEngine;
namespace Galnenix
{
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Set Level Prefix")]
    [GalnenixLogicMenu("Performer/Network/Set Level Prefix")]
    public class SetLevelPrefix : Performer
	{
        public int LevelPrefix = 1;
		protected override TriggerResult OnActivatedByTrigger(object value = null)
		{
			 Network.SetLevelPrefix(LevelPrefix); 
			return new TriggerResult(this); 
		}
	}
}
