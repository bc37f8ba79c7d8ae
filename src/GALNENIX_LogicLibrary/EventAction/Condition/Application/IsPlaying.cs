using Galnenix;
using UnityEngine;

/// <summary>
///		This event action coundition acts as a check as to whether the game is playing or in edit mode.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Is Playing")]
[GalnenixLogicMenu("Condition/Application/Is Playing")]
public class IsPlaying : AbstractCondition
{
	protected override bool IsConditionSatisfied ()
	{
		return Application.isPlaying;
	}

	/// <summary>
	/// Left empty because Application.isPlaying is read-only, so any requested state is ignored.
	/// </summary>
	protected override void SetConditionState (bool isConditionMet)
	{
	}
}
