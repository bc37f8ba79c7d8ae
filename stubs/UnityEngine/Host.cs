// A stand-in for the Unity engine: the host's frame loop. Each frame runs Start, FixedUpdate,
// Update, the coroutines, LateUpdate and OnGUI, destroys what was destroyed, closes the
// connections that were closed, then advances the clock by a fixed step, so that a run repeats exactly.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> GameObjects = new List<GameObject>();
		internal static readonly List<Object> ToDestroy = new List<Object>();
		internal static int Frame;

		/// <summary>Runs the given number of frames.</summary>
		public static void RunFrames(int count = 1)
		{
			for (int i = 0; i < count; i++)
			{
				Run("Start", behaviour => !behaviour.started, behaviour => behaviour.started = true);
				// FixedUpdate runs once a frame here, whereas Unity runs it once per elapsed fixed
				// step, which may be zero or several times.
				Run("FixedUpdate");
				Run("Update");
				foreach (var coroutine in Behaviours().SelectMany(behaviour => behaviour.Coroutines).ToArray())
					if (coroutine.Ready)
						coroutine.Step();
				Run("LateUpdate");
				GUI.Drawn.Clear();
				Run("OnGUI");
				Input.EndFrame();
				foreach (var obj in ToDestroy.ToArray())
					Object.DestroyImmediate(obj);
				ToDestroy.Clear();
				Network.EndFrame();
				Frame++;
				Time.Advance();
			}
		}

		/// <summary>Runs frames until the given game time has passed.</summary>
		public static void RunUntil(float time)
		{
			while (Time.time < time - Time.Epsilon)
				RunFrames();
		}

		/// <summary>Empties the world and sets the clock, the devices and the settings back, between tests.</summary>
		public static void Reset()
		{
			GameObjects.Clear();
			ToDestroy.Clear();
			Shader.Created.Clear();
			Frame = 0;
			Time.Reset();
			Input.Reset();
			Application.Reset();
			Network.Reset();
			RenderSettings.Reset();
			QualitySettings.Reset();
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return GameObjects.Where(gameObject => gameObject.active).SelectMany(gameObject => gameObject.Components.OfType<MonoBehaviour>());
		}

		static void Run(string message, System.Func<MonoBehaviour, bool> which = null, System.Action<MonoBehaviour> before = null)
		{
			foreach (var behaviour in Behaviours().Where(behaviour => behaviour.Running).ToArray())
			{
				if (!behaviour.Running || which != null && !which(behaviour) || message != "Start" && !behaviour.started)
					continue;
				if (before != null)
					before(behaviour);
				behaviour.Call(message);
			}
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float Seconds;

		public WaitForSeconds(float seconds)
		{
			Seconds = seconds;
		}
	}

	/// <summary>A routine run by its MonoBehaviour: it resumes after what it last yielded.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		readonly List<Coroutine> waiters = new List<Coroutine>();
		object waitingFor;
		float resumeAt;
		int stepFrame;
		internal bool Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal bool Ready
		{
			get
			{
				if (Done || stepFrame == Host.Frame || waitingFor is Coroutine || !owner.Coroutines.Contains(this))
					return false;
				return !(waitingFor is WaitForSeconds) || Time.time >= resumeAt - Time.Epsilon;
			}
		}

		internal void Step()
		{
			stepFrame = Host.Frame;
			if (!routine.MoveNext())
			{
				Done = true;
				owner.Coroutines.Remove(this);
				foreach (var waiter in waiters)
					if (!waiter.Done && waiter.owner.Coroutines.Contains(waiter))
						waiter.Step();
				return;
			}
			waitingFor = routine.Current;
			if (waitingFor is IEnumerator)
				waitingFor = owner.StartCoroutine((IEnumerator)waitingFor);
			if (waitingFor is WaitForSeconds)
				resumeAt = Time.time + ((WaitForSeconds)waitingFor).Seconds;
			var awaited = waitingFor as Coroutine;
			if (awaited != null && awaited.Done)
				waitingFor = null;
			else if (awaited != null)
				awaited.waiters.Add(this);
		}
	}
}
