// A stand-in for the Unity engine: a Transform keeps its local pose and its place in the
// parent/child hierarchy; the world pose is derived from the parents.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Every read of a world value walks up the parents and composes their poses, and every world
	/// setter converts back into the local fields through the parent's inverse, so the local fields
	/// are the only stored pose.
	/// </summary>
	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component
	{
		internal readonly List<Transform> Children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			// Keeps world position and rotation when reparented but leaves localScale alone, so
			// the world scale changes under a scaled parent; Unity's parent setter also tries to
			// keep world scale.
			set
			{
				var worldPosition = position;
				var worldRotation = rotation;
				if (parentTransform != null)
					parentTransform.Children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.Children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		Vector3 lossyScale
		{
			get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 localEulerAngles
		{
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler(value); }
		}

		public Vector3 up
		{
			get { return rotation * Vector3.up; }
			set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value, Vector3.up); }
		}

		public Vector3 TransformPoint(Vector3 point)
		{
			return position + rotation * Vector3.Scale(lossyScale, point);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			var scale = lossyScale;
			return Vector3.Scale(new Vector3(1 / scale.x, 1 / scale.y, 1 / scale.z), Quaternion.Inverse(rotation) * (point - position));
		}

		public void Translate(Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.World ? translation : rotation * translation;
		}

		public void Translate(Vector3 translation, Transform relativeTo)
		{
			position += relativeTo != null ? relativeTo.rotation * translation : translation;
		}

		public void Rotate(Vector3 eulerAngles, Space relativeTo = Space.Self)
		{
			if (relativeTo == Space.Self)
				localRotation = localRotation * Quaternion.Euler(eulerAngles);
			else
				rotation = Quaternion.Euler(eulerAngles) * rotation;
		}

		public void LookAt(Transform target, Vector3 worldUp)
		{
			if (target.position != position)
				rotation = Quaternion.LookRotation(target.position - position, worldUp);
		}

		public void DetachChildren()
		{
			foreach (var child in Children.ToArray())
				child.parent = null;
		}

		public int GetChildCount()
		{
			return Children.Count;
		}

		public Transform GetChild(int index)
		{
			return Children[index];
		}

		/// <summary>This transform and all below it, depth first.</summary>
		internal IEnumerable<Transform> Hierarchy()
		{
			return new[] { this }.Concat(Children.SelectMany(child => child.Hierarchy()));
		}
	}
}
