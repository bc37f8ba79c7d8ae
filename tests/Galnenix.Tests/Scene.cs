using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds scenes the way the editor and the engine's loading do: GameObjects created inactive,
/// the project's components added and their fields set, then activated. Each test starts from an
/// empty world in the editor, so that entities count their executions.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		// xUnit builds a new instance for every test, so this reset runs before each one. The
		// assembly turns off parallel runs because Host, the settings and Console.Out are shared
		// statics.
		Host.Reset();
		Application.isEditor = true;
	}

	/// <summary>An inactive GameObject.</summary>
	protected static GameObject Object(string name = "Object", string tag = "Untagged")
	{
		var gameObject = new GameObject(name) { tag = tag };
		gameObject.active = false;
		return gameObject;
	}

	/// <summary>Adds a component and sets its fields before the GameObject is activated.</summary>
	protected static T Add<T>(GameObject gameObject, Action<T> set = null) where T : Component
	{
		var component = gameObject.AddComponent<T>();
		if (set != null)
			set(component);
		return component;
	}

	/// <summary>A new inactive GameObject holding one component.</summary>
	protected static T Make<T>(Action<T> set = null, string tag = "Untagged") where T : Component
	{
		return Add(Object(typeof(T).Name, tag), set);
	}

	protected static void Activate(params Component[] components)
	{
		foreach (var component in components)
			component.gameObject.active = true;
	}

	/// <summary>Sets a private [SerializeField] field, as the engine's loading does.</summary>
	protected static void SetField(object target, string name, object value)
	{
		// Walks up the base types because a private field is found only on the type that declares
		// it. The nearest declaration of the name wins.
		for (var type = target.GetType(); type != null; type = type.BaseType)
		{
			var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (field != null)
			{
				field.SetValue(target, value);
				return;
			}
		}
		// An unknown name throws, so a misspelt field fails the test instead of leaving the
		// default in place.
		throw new ArgumentException(name);
	}

	/// <summary>How many times an entity or event has run.</summary>
	protected static int Count(GalnenixLogicMonoBehaviour entity)
	{
		return entity.GetProperties().ExecuteCount;
	}

	/// <summary>How many times each entity or event has run.</summary>
	protected static int[] Counts(params GalnenixLogicMonoBehaviour[] entities)
	{
		return entities.Select(Count).ToArray();
	}

	/// <summary>An inactive GameObject's Transform placed at a point.</summary>
	protected static Transform Point(float x, float y, float z)
	{
		var point = Object("Point").transform;
		point.position = new Vector3(x, y, z);
		return point;
	}

	/// <summary>What the engine's log printed while the action ran.</summary>
	protected static string Log(Action action)
	{
		var previous = Console.Out;
		var output = new StringWriter();
		// Console.Out is process-wide, so the finally puts it back even when the action throws.
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(previous);
		}
		return output.ToString();
	}
}
