// A stand-in for the Unity engine: components, behaviours and the MonoBehaviour lifecycle
// (Awake, OnEnable, Start, OnDisable, OnDestroy and the messages called by name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public Rigidbody rigidbody { get { return owner.rigidbody; } }
		public Renderer renderer { get { return owner.renderer; } }
		public ParticleEmitter particleEmitter { get { return owner.particleEmitter; } }

		public string tag
		{
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public bool CompareTag(string tag)
		{
			return owner.CompareTag(tag);
		}

		public T GetComponent<T>() where T : Component
		{
			return owner.GetComponent<T>();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return owner.GetComponents<T>();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
					return;
				isEnabled = value;
				var behaviour = this as MonoBehaviour;
				if (behaviour != null && behaviour.awoken && gameObject.active)
					behaviour.Call(value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> Methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

		internal bool awoken, started;
		internal readonly List<Coroutine> Coroutines = new List<Coroutine>();

		internal bool Running
		{
			get { return !destroyed && awoken && enabled && gameObject.active; }
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine(this, routine);
			Coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		internal void Activate()
		{
			if (!awoken)
			{
				awoken = true;
				Call("Awake");
			}
			if (enabled && gameObject.active)
				Call("OnEnable");
		}

		/// <summary>Calls the named method, public or not, with the value when it takes one; runs it as a coroutine when it is one.</summary>
		internal void Call(string methodName, object value = null)
		{
			var method = Find(GetType(), methodName);
			if (method == null)
				return;
			try
			{
				var routine = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value }) as IEnumerator;
				if (routine != null)
					StartCoroutine(routine);
			}
			catch (TargetInvocationException exception)
			{
				// Rethrows the called method's own exception to the caller, keeping its stack
				// trace, unlike Unity, which logs an exception from a message or lifecycle method
				// and carries on.
				ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
			}
		}

		static MethodInfo Find(Type type, string name)
		{
			var key = new KeyValuePair<Type, string>(type, name);
			MethodInfo method;
			if (!Methods.TryGetValue(key, out method))
			{
				for (var declaring = type; method == null && declaring != typeof(MonoBehaviour); declaring = declaring.BaseType)
					foreach (var candidate in declaring.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (candidate.Name == name && candidate.GetParameters().Length <= 1 && method == null)
							method = candidate;
				Methods[key] = method;
			}
			return method;
		}
	}
}
