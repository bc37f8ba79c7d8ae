using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Animation clip.
	/// </summary>
	[System.Serializable]
	public class AnimationClipHolder 
	{
		/// <summary>
		/// The animation clip.
		/// <para>This will be use for all length and frame calculation.</para>
		/// </summary>
		public AnimationClip AnimationClip;
		/// <summary>
		/// The animation clip lookup name.
		/// </summary>
		public string Name;
		/// <summary>
		/// The first frame. Number from 0 to totalFrames-1
		/// Starting specified frame for animation.
		/// </summary>
		public int FirstFrame = 0;
		/// <summary>
		/// The last frame. Number from 0 to totalFrames-1
		/// Ending specified frame for animation.
		/// </summary>
		public int LastFrame = 1;
		/// <summary>
		/// The add loop frame.
		/// <para>Used to add a another frame to the animation clip so the animation always
		/// seems to be smooth transitioning from one animation to another.</para>
		/// </summary>
		public bool AddLoopFrame = false;
	}
}
