/*
 * A condition that holds when the scene Unity reports as currently loaded matches any entry of
 * LevelNames by exact, case-sensitive string equality; setting the condition's state does nothing
 * here.
 */
using System.Linq;
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Condition/Application/Loaded Level Name")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Loaded Level Name")]
public class LoadedLevelName : AbstractCondition
{
	public string[] LevelNames = new string[]{"Level1"};
			
	
	protected override bool IsConditionSatisfied()
	{
		string loadedLevelName = Application.loadedLevelName;
		
		return IsNameTheSame(loadedLevelName);
	}
	
	private bool IsNameTheSame(string loadedLevelName)
	{
		// A null or empty LevelNames never matches, so the condition is then unmet.
		return !LevelNames.IsNullOrEmpty() &&LevelNames.Any(levelName => levelName.Equals(loadedLevelName));
	}
	
	protected override void SetConditionState(bool isConditionMet)
	{
		
	}
}
