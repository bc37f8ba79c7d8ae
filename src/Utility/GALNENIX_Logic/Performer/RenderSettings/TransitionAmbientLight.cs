using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the ambient light of the scene
/// </summary>
[GalnenixLogicMenu("Performer/RenderSettings/Transition Ambient Light")]
[AddComponentMenu ("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Transition Ambient Light")]
public class TransitionAmbientLight : Performer
{
	/// <summary>
	/// The ambient light color to transition to
	/// </summary>
	public Color AmbientLightColor;
	
	/// <summary>
	/// How long to transition rgb to given color in seconds
	/// </summary>
	public float TransitionTime = 1;
	
	private Color previousAmbientLight;
	protected override TriggerResult OnActivatedByTrigger (object value)
	{
		// The starting color is captured at trigger time.
		previousAmbientLight = RenderSettings.ambientLight;
		// The coroutine runs on this component, so deactivating its GameObject or destroying it
		// stops the transition.
		var change = StartCoroutine (ColorTransition.LerpAmbientLight (previousAmbientLight, AmbientLightColor, TransitionTime));
		return new TriggerResult(this, change);
	}
}
