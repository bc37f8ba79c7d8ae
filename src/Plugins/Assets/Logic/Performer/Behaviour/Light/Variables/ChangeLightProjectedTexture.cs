using UnityEngine;
using Galnenix;

/// <summary>
/// Change Light Projected Texture
/// <para>Changes the active light cookie / projected texture.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Projected Texture")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Projected Texture")]
public class ChangeLightProjectedTexture : AbstractLightEntity
{
	/// <summary>
	/// The new projected texture cookie.
	/// </summary>
	public Texture2D Cookie; 
	protected override TriggerResult Trigger (Light light)
	{
		// Unity object truthiness also counts a destroyed light as missing, which gives a false
		// result.
		if(light)
		{
			// Assigning a null Cookie removes the light's projected texture.
			light.cookie = Cookie;
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
