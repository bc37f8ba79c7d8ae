using System.Linq;
using UnityEngine;
using Galnenix;

/// <summary>
/// Checks if the system game is running on is the correct language
/// </summary>
[GalnenixLogicMenu ("Condition/Application/Game Language")]
[AddComponentMenu ("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Game Language")]
public class GameLanguage : AbstractCondition
{
	/// <summary>
	/// The languages to compare against
	/// </summary>
	public SystemLanguage[] Languages = new SystemLanguage[] { SystemLanguage.English };

	protected override bool IsConditionSatisfied()
	{
		return IsCorrectLanguage();
	}
	
	/// <summary>
	/// Determines if the system language is matching the compared system languages
	/// </summary>
	bool IsCorrectLanguage()
	{
		// True when the system language equals any listed language. An empty Languages array never
		// matches.
		return Languages.Any (language => language == UnityEngine.Application.systemLanguage);
	}
	
	/// <summary>
	/// Left empty because this condition keeps no state of its own to update.
	/// </summary>
	protected override void SetConditionState(bool isConditionMet)
	{
	}
}
