// A stand-in for the Unity engine: a GameObject holds its components, its tag and its
// (self) active flag, runs Awake/OnEnable/OnDisable as it is activated, and delivers messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> Components = new List<Component>();
		bool isActive = true;

		/// <summary>
		/// Any string is accepted as a tag here, unlike Unity, which rejects a tag that is not
		/// defined in the project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject()
			: this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			Host.GameObjects.Add(this);
			AddComponent<Transform>();
		}

		public bool active
		{
			get { return isActive; }
			set
			{
				if (isActive == value)
					return;
				isActive = value;
				foreach (var behaviour in Components.OfType<MonoBehaviour>().ToArray())
				{
					if (value)
						behaviour.Activate();
					else if (behaviour.awoken && behaviour.enabled)
					{
						behaviour.Call("OnDisable");
						behaviour.Coroutines.Clear();
					}
				}
			}
		}

		public Transform transform
		{
			get { return (Transform)Components[0]; }
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			component.owner = this;
			Components.Add(component);
			var behaviour = component as MonoBehaviour;
			if (behaviour != null && isActive)
				behaviour.Activate();
			return component;
		}

		public Component GetComponent(Type type)
		{
			return Components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return Components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return Components.OfType<T>().ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return transform.Hierarchy().Where(child => child.gameObject.active)
				.SelectMany(child => child.gameObject.Components.OfType<T>()).ToArray();
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!isActive)
				return;
			foreach (var behaviour in Components.OfType<MonoBehaviour>().ToArray())
				behaviour.Call(methodName, value);
		}

		public void SendMessageUpwards(string methodName, object value = null)
		{
			for (var target = transform; target != null; target = target.parent)
				target.gameObject.SendMessage(methodName, value);
		}

		public void BroadcastMessage(string methodName, object value = null)
		{
			foreach (var target in transform.Hierarchy().ToArray())
				target.gameObject.SendMessage(methodName, value);
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var primitive = new GameObject(type.ToString());
			primitive.AddComponent<Renderer>();
			// Unity also gives each primitive a MeshFilter holding its shape's mesh; here the
			// primitive gets only a Renderer and a collider.
			primitive.AddComponent(type == PrimitiveType.Sphere ? typeof(SphereCollider)
				: type == PrimitiveType.Cube ? typeof(BoxCollider) : type == PrimitiveType.Plane ? typeof(MeshCollider) : typeof(CapsuleCollider));
			return primitive;
		}

		/// <summary>Instantiate's copy: the hierarchy with its components and their serialized fields.</summary>
		internal GameObject Copy(Transform parent)
		{
			// The copy keeps the original's name here, unlike Unity, which appends "(Clone)" to
			// the name of the instantiated root.
			var copy = new GameObject(name) { tag = tag, isActive = false };
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (var component in Components.Skip(1))
			{
				var clone = copy.AddComponent(component.GetType());
				var fields = component is MonoBehaviour ? SerializedFields(component.GetType())
					: component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
						.Where(field => field.DeclaringType != typeof(Component) && field.DeclaringType != typeof(Object));
				// Values are copied as they are, with arrays copied shallowly; Unity instead
				// deep-copies serialized values and points references to objects inside the copied
				// hierarchy at their copies.
				foreach (var field in fields)
				{
					var value = field.GetValue(component);
					field.SetValue(clone, value is Array ? ((Array)value).Clone() : value);
				}
			}
			foreach (var child in transform.Children.ToArray())
				child.gameObject.Copy(copy.transform);
			copy.active = isActive;
			return copy;
		}
	}

	public enum PrimitiveType
	{
		Sphere,
		Capsule,
		Cylinder,
		Cube,
		Plane
	}
}
