/*
 * When triggered, makes AnimationClip the default clip of the given Animation component and
 * returns a success result; fails when the component or the clip is missing.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Change the default animation.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Animation/Variables/Change Default Animation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Variables/Change Default Animation")]
public class ChangeDefaultAnimation : AbstractAnimationEntity
{
	public AnimationClip AnimationClip;

	protected override TriggerResult Trigger( Animation animationComponent )
	{
		if( animationComponent != null && AnimationClip )
		{
			animationComponent.clip = AnimationClip;
			return new TriggerResult( this );
		}
		// The 0 sits where PlayAnimation passes a clip length, and false marks failure; no clip is
		// changed on this path.
		return new TriggerResult( this, 0, false );
	}
}
