// A stand-in for the Unity engine: the base of every engine object, with the copy,
// the end-of-frame destruction and the null test of destroyed objects that Unity gives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public string name
		{
			get { return this is Component ? ((Component)this).gameObject.name : objectName; }
			set { if (this is Component) ((Component)this).gameObject.name = value; else objectName = value; }
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object ? this == (Object)other : other == null && !this;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static Object Instantiate(Object original)
		{
			var gameObject = original as GameObject ?? (original as Component)?.gameObject;
			if (gameObject == null)
				return (Object)original.MemberwiseClone();
			var copy = gameObject.Copy(null);
			return original is Component ? copy.GetComponent(original.GetType()) : copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var copy = Instantiate(original);
			var transform = copy is GameObject ? ((GameObject)copy).transform : ((Component)copy).transform;
			transform.position = position;
			transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// A Transform is accepted here, unlike Unity, which logs an error and keeps a
			// Transform that is passed to Destroy or DestroyImmediate.
			if (obj)
				Host.ToDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (!obj)
				return;
			var gameObject = obj as GameObject;
			if (gameObject != null)
			{
				foreach (var child in gameObject.transform.Children.ToArray())
					DestroyImmediate(child.gameObject);
				gameObject.transform.parent = null;
				foreach (var component in Enumerable.Reverse(gameObject.Components.ToArray()))
					DestroyImmediate(component);
				Host.GameObjects.Remove(gameObject);
			}
			var behaviour = obj as MonoBehaviour;
			if (behaviour != null && behaviour.awoken)
			{
				if (behaviour.Running)
					behaviour.Call("OnDisable");
				behaviour.Call("OnDestroy");
			}
			var ownedComponent = obj as Component;
			if (ownedComponent != null)
				ownedComponent.gameObject.Components.Remove(ownedComponent);
			obj.destroyed = true;
		}

		/// <summary>Keeps the object when a level loads: there is one level here, so nothing is unloaded.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		/// <summary>The public and [SerializeField] fields of a component, as the engine serializes them.</summary>
		internal static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (; type != null && type != typeof(MonoBehaviour) && type != typeof(Object); type = type.BaseType)
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((field.IsPublic || field.IsDefined(typeof(SerializeField), false)) && !field.IsDefined(typeof(NonSerializedAttribute), false))
						yield return field;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
