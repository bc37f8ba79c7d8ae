using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Helper methods for turning a value passed along by an event into a Transform.
	/// </summary>
	public static class TransformUtility
	{
		/// <summary>
		/// Gets the Transform the value stands for.
		/// </summary>
		/// <param name="value">The value passed along by an event.</param>
		/// <returns>The Transform itself, a Component's or a GameObject's Transform, or null for anything else.</returns>
		public static Transform GetTransform(this object value)
		{
			var gameObject = value.GetGameObject();
			return gameObject != null ? gameObject.transform : null;
		}
	}
}
