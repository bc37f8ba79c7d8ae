using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action acts as a condition if the given renderer is receiving shadows.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Render/Receive Shadows Condition")]
[GalnenixLogicMenu("Condition/Render/Receive Shadows Condition")]
public class ReceiveShadowsCondition : AbstractRendererCondition
{
	protected override bool Check (Renderer rendererToCheck)
	{
		return rendererToCheck.receiveShadows;
	}

	protected override void SetState (Renderer rendererToAffect, bool isConditionMet)
	{
		// Writing the met state makes Check return it afterward. A null renderer throws here, just
		// as in Check.
		rendererToAffect.receiveShadows = isConditionMet;
	}
}
