/*
 * Base condition over a list of Renderers: subclasses supply Check and SetState, and this class
 * applies them to every renderer in RenderersToCheck.
 */
using UnityEngine;

/// <summary>
///		This evented action acts as a Condition for the renderers.
/// </summary>
public abstract class AbstractRendererCondition : AbstractCondition
{
	public Renderer[]	RenderersToCheck;

	protected abstract bool Check(Renderer rendererToCheck);
	protected abstract void SetState(Renderer rendererToAffect, bool isConditionMet);
	
	#region AbstractCondition implementation
	protected override bool IsConditionSatisfied ()
	{
		// Starts true, so an empty array counts as satisfied; &= does not short-circuit, so Check
		// runs on every renderer.
		bool result = true;
		
		foreach ( Renderer rendererToCheck in RenderersToCheck )
		{
			result &= Check(rendererToCheck);
		}
		
		return result;
	}
	
	protected override void SetConditionState (bool isConditionMet)
	{
		foreach ( Renderer rendererToCheck in RenderersToCheck )
		{
			SetState(rendererToCheck, isConditionMet);
		}
	}
	#endregion
}
