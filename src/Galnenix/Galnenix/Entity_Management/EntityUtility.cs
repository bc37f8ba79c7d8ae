using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Helper methods for retrieving and triggering Entities for use by the GALNENIX Logic plug-in.
	/// </summary>
	public static class EntityUtility
	{
		/// <summary>
		/// Each cache keeps the array found on the first lookup of a GameObject. Entity components
		/// added or removed later are not reflected in it.
		/// </summary>
		private static readonly Dictionary<GameObject, Entity[]> CachedEntities = new Dictionary<GameObject, Entity[]>();
		private static readonly Dictionary<GameObject, Entity[]> CachedEntitiesInChildren = new Dictionary<GameObject, Entity[]>();
		private static readonly Dictionary<GameObject, Entity[]> CachedEntitiesInParents = new Dictionary<GameObject, Entity[]>();

		/// <summary>
		/// Triggers the Entity components in a GameObject.
		/// </summary>
		/// <param name="triggeredBy">The component that fired the trigger.</param>
		/// <param name="gameObjectToTrigger">The target GameObject</param>
		/// <param name="value">An extra value in case you want to pass an Object.</param>
		/// <returns>An array of TriggerResult objects indicating whether or not the entity was performed successfully at runtime.</returns>
		public static IEnumerable<TriggerResult> TriggerGameObjectEntities(Component triggeredBy, GameObject gameObjectToTrigger, object value = null)
		{
			// The single object is wrapped in an array. A null object therefore gives an empty
			// list, not an error.
			return TriggerGameObjectEntities(triggeredBy, new GameObject[] { gameObjectToTrigger }, value);
		}

		/// <summary>
		/// Triggers the Entity components in a GameObject.
		/// </summary>
		/// <param name="triggeredBy">The component that fired the trigger.</param>
		/// <param name="gameObjectsToTrigger">The target GameObjects</param>
		/// <param name="value">An extra value in case you want to pass an Object.</param>
		/// <returns>An array of TriggerResult objects indicating whether or not the entity was performed successfully at runtime.</returns>
		public static List<TriggerResult> TriggerGameObjectEntities(Component triggeredBy, IEnumerable<GameObject> gameObjectsToTrigger, object value = null)
		{
			List<TriggerResult> returnValues = new List<TriggerResult>();
			foreach (GameObject targetGameObject in gameObjectsToTrigger)
			{
				// Null entries, and destroyed ones through Unity's equality, are skipped.
				if (targetGameObject != null)
				{
					foreach (Entity entity in GetEntities(targetGameObject))
					{
						// Results are in object order, then in component order. Inactive objects
						// add nothing.
						returnValues.Add(entity.DoActivateTrigger(triggeredBy, value));
					}
				}
			}

			return returnValues;
		}


		/// <summary>
		/// Gets the components in GameObject that implement the Entity interface, using the cache if we've already checked for them.
		/// </summary>
		/// <returns>An array of <see cref="Entity" />.</returns>
		public static IEnumerable<Entity> GetEntities(GameObject targetGameObject)
		{
			// Inactive objects return an empty set and are not cached, so they are looked up again
			// once active.
			if (!targetGameObject.active)
			{
				return Enumerable.Empty<Entity>();
			}
			else if (!CachedEntities.ContainsKey(targetGameObject))
			{
				Entity[] entities = targetGameObject.GetComponents<Entity>();
				// From here on this object's array is fixed for every later call.
				CachedEntities.Add(targetGameObject, entities);
				return entities;
			}
			else
			{
				return CachedEntities[targetGameObject];
			}
		}

		/// <summary>
		/// Gets the components in the children of GameObject that implement the Entity interface, using the cache if we've already checked for them.
		/// </summary>
		/// <returns>An array of <see cref="Entity" />.</returns>
		public static IEnumerable<Entity> GetEntitiesInChildren(GameObject targetGameObject)
		{
			// Inactive objects are not cached, so their children are looked up again once active.
			if (!targetGameObject.active)
			{
				return Enumerable.Empty<Entity>();
			}
			if (!CachedEntitiesInChildren.ContainsKey(targetGameObject))
			{
				// This includes the object's own entities and, by default, only entities on active
				// children.
				Entity[] entities = targetGameObject.GetComponentsInChildren<Entity>();

				CachedEntitiesInChildren.Add(targetGameObject, entities);
				return entities;
			}
			else
			{
				return CachedEntitiesInChildren[targetGameObject];
			}
		}

		/// <summary>
		/// Gets the components in the parents of GameObject that implement the Entity interface, using the cache if we've already checked for them.
		/// </summary>
		/// <param name="targetGameObject">The target GameObject</param>
		/// <returns>An array of <see cref="Entity" />.</returns>
		public static IEnumerable<Entity> GetEntitiesInParents(GameObject targetGameObject)
		{
			if (!targetGameObject.active)
			{
				return Enumerable.Empty<Entity>();
			}
			if (!CachedEntitiesInParents.ContainsKey(targetGameObject))
			{
				// The object's own entities come first, ahead of its parent's.
				List<Entity> entities = new List<Entity>(targetGameObject.GetComponents<Entity>());
				// Only the direct parent is added, not the grandparents.
				AddEntitiesInparent(entities, targetGameObject);
				var entityArray = entities.ToArray();

				// The combined array is frozen here. It includes the parent's entities as they
				// were at this moment.
				CachedEntitiesInParents.Add(targetGameObject, entityArray);
				return entityArray;
			}
			else
			{
				return CachedEntitiesInParents[targetGameObject];
			}
		}

		/// <summary>
		/// Adds the entities of the GameObject's parent to the List of entities in the child's parents.
		/// </summary>
		/// <param name="entities">List of cached entities in targetGameObject.</param>
		/// <param name="targetGameObject">The GameObject to get Entity instances from.</param>
		private static void AddEntitiesInparent(List<Entity> entities, GameObject targetGameObject)
		{
			Transform parentTransform = targetGameObject.transform.parent;
			// A root object has no parent and keeps only its own entities.
			GameObject parent = parentTransform != null ? parentTransform.gameObject : null;
			if (parent != null)
			{
				// This reuses the parent's GetEntities cache. An inactive parent contributes
				// nothing.
				entities.AddRange(GetEntities(parent));
			}
		}
	}
}
