using UnityEngine;
using Galnenix;

/// <summary>
/// Amount of bytes that have been downloaded by a web player build.
/// </summary>
[GalnenixLogicMenu("Condition/Application/Streamed Bytes")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Streamed Bytes")]
public class StreamedBytes : AbstractIntCondition
{
	protected override bool IsConditionSatisfied()
	{
		// The current Application.streamedBytes value is tested against the configured integer by
		// CheckInteger.
		return CheckInteger( Application.streamedBytes );
	}

	/// <summary>
	/// Empty body, so setting the condition state has no effect here.
	/// </summary>
	protected override void SetConditionState( bool isConditionMet )
	{

	}
}
