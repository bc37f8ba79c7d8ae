/*
 * Plays an animation on a given Animation component from a PlayableAnimation holder, using the
 * holder's play mode. A named clip is played when Name is set; otherwise the component's default
 * clip is played.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Plays an animation on a specified "Animation" component. 
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Animation/Play Animation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Play Animation")]
public class PlayAnimation : AbstractTriggerableAnimation
{
	public override TriggerResult UseAnimation( Animation animationToPlayOn, PlayableAnimation animationToUse )
	{
		return PlayAnimationHolder( animationToPlayOn, animationToUse );
	}

	/// <summary>
	/// Plays the animation.
	/// </summary>
	private TriggerResult PlayAnimationHolder( Animation animationToPlayOn, PlayableAnimation holder )
	{
		if( !holder.Name.IsNullOrEmpty() )
		{
			AnimationClip clip = animationToPlayOn.GetClip( holder.Name );
			// The clip's length goes into the result, or 0 when no clip has that name. Success is
			// whatever Animation.Play returns, which is false when nothing can be played.
			return new TriggerResult( this, clip != null ? clip.length : 0f, animationToPlayOn.Play( holder.Name, holder.Mode ) );
		}
		else return new TriggerResult( this, 0, animationToPlayOn.Play( holder.Mode ) );
	}
}
