using UnityEngine;
using Galnenix;

/// <summary>
/// Transition the color of a light to a specified color using Color.Lerp over a specified amount of seconds.
/// </summary>
[GalnenixLogicMenu( "Performer/Behaviour/Light/Variables/Transition Light Color" )]
[AddComponentMenu( "GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Transition Light Color" )]
public class TransitionLightColor : AbstractLightEntity
{
	public float TransitionTime = 1;
	public Color Color;

	private Color previousColor;

	protected override TriggerResult Trigger( Light light )
	{
		if( light )
		{
			// The start color is captured when triggered, so a retrigger mid-transition starts
			// from the partly blended color.
			previousColor = light.color;
			// The running coroutine goes into the result instead of a duration.
			return new TriggerResult( this, StartCoroutine( ColorTransition.LerpLightColor( light, previousColor, Color, TransitionTime ) ) );
		}

		return new TriggerResult( this, 0, false );
	}
}
