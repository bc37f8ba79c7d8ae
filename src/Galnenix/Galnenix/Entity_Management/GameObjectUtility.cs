using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Helper methods for turning a value passed along by an event into a GameObject.
	/// </summary>
	public static class GameObjectUtility
	{
		/// <summary>
		/// Gets the GameObject the value stands for.
		/// </summary>
		/// <param name="value">The value passed along by an event.</param>
		/// <returns>The GameObject itself, a Component's GameObject, or null for anything else.</returns>
		public static GameObject GetGameObject(this object value)
		{
			var component = value as Component;
			if (component != null)
				return component.gameObject;

			return value as GameObject;
		}
	}
}
