/*
 * Performer that writes LogLevel into the static Network.logLevel each time it is activated. The
 * setting is global rather than tied to this object, and it defaults to Off.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Network/Variables/Change Log Level")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Change Log Level")]
	public class ChangeLogLevel : Performer
	{
        public NetworkLogLevel LogLevel = NetworkLogLevel.Off;
		protected override TriggerResult OnActivatedByTrigger(object value = null)
		{
			Network.logLevel = LogLevel; 
			return new TriggerResult(this); 
		}
	}
}
