/*
 * Asks Unity to open UrlToLoad when triggered; a null or empty address is not opened and the
 * result reports failure, otherwise success with no execution time.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Application/Open URL")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Application/Open URL")]
public class OpenURL : Performer
{
	public string UrlToLoad = "http://www.studio.example/";
	
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		if(!string.IsNullOrEmpty(UrlToLoad))
		{
			Application.OpenURL(UrlToLoad);
			return new TriggerResult(this, 0, true);
		}
		else{
			return new TriggerResult(this, 0, false);
		}
	}
}
