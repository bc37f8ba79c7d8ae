// A stand-in for the Unity engine: an Animation keeps its clips and their states; playing,
// cross-fading, stopping and rewinding set the states that Animation[name] and isPlaying report.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Clamp = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public bool enabled;
		public float time;
	}

	public class Animation : Behaviour
	{
		readonly List<AnimationState> states = new List<AnimationState>();

		public AnimationClip clip;
		public bool animatePhysics;

		public AnimationState this[string name]
		{
			get { return states.FirstOrDefault(state => state.name == name); }
		}

		public bool isPlaying
		{
			get { return states.Any(state => state.enabled); }
		}

		public AnimationClip GetClip(string name)
		{
			var state = this[name];
			return state != null ? state.clip : null;
		}

		/// <summary>
		/// The frame range and loop-frame arguments are ignored here and the clip is stored whole,
		/// unlike Unity, which cuts a new clip from firstFrame to lastFrame.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
		{
			RemoveClip(newName);
			states.Add(new AnimationState { name = newName, clip = clip });
		}

		public void RemoveClip(string clipName)
		{
			states.RemoveAll(state => state.name == clipName);
		}

		/// <summary>Plays the default clip.</summary>
		public bool Play(PlayMode mode)
		{
			return clip != null && Play(states.FirstOrDefault(state => state.clip == clip));
		}

		public bool Play(string animation, PlayMode mode)
		{
			return Play(this[animation]);
		}

		bool Play(AnimationState state)
		{
			if (state == null)
				return false;
			Stop();
			state.enabled = true;
			return true;
		}

		public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
		{
			// Plays at once and ignores fadeLength and mode, unlike Unity, which blends over
			// fadeLength seconds.
			Play(this[animation]);
		}

		public void Stop()
		{
			foreach (var state in states)
				Stop(state);
		}

		public void Stop(string name)
		{
			var state = this[name];
			if (state != null)
				Stop(state);
		}

		static void Stop(AnimationState state)
		{
			state.enabled = false;
			state.time = 0;
		}

		public void Rewind()
		{
			foreach (var state in states)
				state.time = 0;
		}

		public void Rewind(string name)
		{
			var state = this[name];
			if (state != null)
				state.time = 0;
		}

		/// <summary>Synchronizes the playback speed of a layer's states; all run at one speed here.</summary>
		public void SyncLayer(int layer)
		{
		}
	}
}
