using System;

namespace Galnenix
{
	/// <summary>
	/// 	Defines blendable animations ( In the Unity/Mecanim legacy system, an animation must be blended to get the cross fade effect ) 
	/// 	this stuct contain animation name, amount of weight to blend and fade length.
	/// </summary>
	[Serializable]
	public class BlendableAnimation 
	{
		/// <summary>
		/// Name of the animation clip to blend.
		/// </summary>
		public string AnimationName;
		/// <summary>
		/// Weight the blend moves toward, over FadeLength.
		/// </summary>
		public float TargetWeight;
		public float FadeLength;
	}
}
