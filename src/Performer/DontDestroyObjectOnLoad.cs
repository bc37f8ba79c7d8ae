/*
 * Marks each given object so Unity keeps it when a new scene loads; a null or destroyed object is
 * not marked and gives a failed result.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Dont Destroy Object On Load")]
[Galnenix.GalnenixLogicMenu("Performer/Object/Dont Destroy Object On Load")]
public class DontDestroyObjectOnLoad : AbstractObjectEntity
{	
	protected override Galnenix.TriggerResult Trigger(Object component)
	{
		if(component)
		{
			Object.DontDestroyOnLoad(component);
			return new Galnenix.TriggerResult(this,0,true);
		}
		return new Galnenix.TriggerResult(this,0,false);
	}
}
