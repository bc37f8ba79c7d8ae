using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Helper methods for turning a value passed along by an event into a Rigidbody.
	/// </summary>
	public static class RigidbodyUtility
	{
		/// <summary>
		/// Gets the Rigidbody the value stands for.
		/// </summary>
		/// <param name="value">The value passed along by an event.</param>
		/// <returns>The Rigidbody itself, a Collider's attached Rigidbody, another Component's or a GameObject's Rigidbody, or null for anything else.</returns>
		public static Rigidbody GetRigidbody(this object value)
		{
			if (value is Rigidbody)
				return (Rigidbody)value;

			var collider = value as Collider;
			if (collider != null)
				return collider.attachedRigidbody;

			var gameObject = value.GetGameObject();
			return gameObject != null ? gameObject.rigidbody : null;
		}
	}
}
