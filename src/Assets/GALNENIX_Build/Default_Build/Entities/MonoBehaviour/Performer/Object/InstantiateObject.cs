/*
 * Spawns a copy of the object the base class supplies and, when that copy is a GameObject, applies
 * optional scale, parent and a CallBack component, then triggers the configured follow-up entities
 * with the new object. InstantiateGameObject uses the position and rotation from Position only
 * when a location is set. Results of the follow-up triggers are stored in onSpawedResults,
 * replaced on each spawn.
 */
using UnityEngine;
using Galnenix;
using System.Collections.Generic;

[GalnenixLogicMenu("Performer/Object/Instantiate")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Instantiate")]
public class InstantiateObject : AbstractObjectEntity
{
    #region Animator-Inspector-Fields
    /// <summary>
    /// ##OwnerRequired:True##
    /// ##TypeRequired:Transform##
    /// </summary>
    public Transform Parent;

    /// <summary>
    /// ##DocBegin##
    /// These game objects are game objects to trigger at the founded location where the object is spawned. Commonly used for triggering a particle system or sound at a position, or parenting the object to a new parent.
    /// ##DocEnd##
    /// ##OwnerRequired:True##
    /// </summary>
    public GameObject[] ObjectsToCallBack;
    #endregion
    #region Serialized-Fields
    /// <summary>
    /// Objects whose entities receive the spawned GameObject through
    /// EntityUtility.TriggerGameObjectEntities; an entry equal to this performer's own GameObject
    /// is removed when a spawn happens.
    /// </summary>
    [SerializeField]
    private List<GameObject> gameObjectsToTriggerWithInstantiated = null;
    #endregion
    #region Checking-Can-Call-Method-Is-True
    #endregion
    #region De-serialization-Fields
    #endregion
    #region All-Other-Fields
    /// <summary>
    /// Spawn location, rotation and optional scale settings, read by InstantiateGameObject and
    /// SetScale.
    /// </summary>
    public InstantiatePosition Position = new InstantiatePosition ( );
    protected List<TriggerResult> onSpawedResults = new List<TriggerResult>();
    #endregion

    #region Methods

    #region Trigger

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="instantiate">
    /// A <see cref="GameObject"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(UnityEngine.Object instantiate)
    {
        if (instantiate != null)
        {
            UnityEngine.Object instantiated = InstantiateGameObject(instantiate);

            if( instantiated is GameObject )
            {
                var instantiatedGameObject = (GameObject)instantiated;
                SetScale(Position, instantiatedGameObject);
                SetParent(Parent, instantiatedGameObject);
                AddCallBacksToInstantiatedObject(instantiatedGameObject);
                if (!gameObjectsToTriggerWithInstantiated.IsNullOrEmpty())
                {
                    // Listing this performer's own GameObject would make each spawn trigger this
                    // performer again, so it is logged and removed; List.Remove drops only the
                    // first occurrence, and the change stays in the serialized list.
                    if (gameObjectsToTriggerWithInstantiated.Contains(gameObject))
                    {
                        Debug.LogError("You have made a recursive sequence here. This will not work.", this);
                        gameObjectsToTriggerWithInstantiated.Remove(gameObject);
                    }
                    onSpawedResults = EntityUtility.TriggerGameObjectEntities(this, gameObjectsToTriggerWithInstantiated, instantiatedGameObject);
                }
                return new TriggerResult(this, 0, true);
            }
            else
            {
                // Non-GameObject results skip scaling, parenting and callbacks; success only means
                // Instantiate returned a non-null object.
                return new TriggerResult(this, 0, instantiated != null);
            }
        }
        return new TriggerResult(this, 0, false);
    }
    #endregion
    private Object InstantiateGameObject(UnityEngine.Object instantiate)
    {
        // Without a location object, Instantiate keeps the original's own position and rotation.
        if (Position.PositionToInstantiateAt != null )
        {
            Vector3 position = Position.GetSpawnPosition();
            Quaternion rotation = Position.GetSpawnRotation();
            return Object.Instantiate(instantiate, position, rotation);
        }
        else
        {
            return Instantiate(instantiate);
        }
    }

    private void SetScale(InstantiatePosition position, GameObject instantiatedGameObject)
    {
        // The new object has no parent yet, so this localScale is its world scale, and assigning
        // Parent afterwards through transform.parent keeps that world scale.
        if (position.UseScale)
        {
            var instantiatedTransform = instantiatedGameObject.transform;
            if (instantiatedTransform != null)
            {
                instantiatedTransform.localScale = position.GetSpawnScale();
            }
            else
            {
                Debug.LogWarning("You are trying to use the scale from a transform that is missing", gameObject);
            }
        }
    }

    private static void SetParent(Transform parent, GameObject instantiatedGameObject)
    {
        if (parent != null)
        {
            instantiatedGameObject.transform.parent = parent;
        }
    }

    private bool AddCallBacksToInstantiatedObject(GameObject instantiatedGameObject)
    {
        // CallBack is only added when there is something to call back, and it receives this array
        // by reference rather than a copy.
        if (!ObjectsToCallBack.IsNullOrEmpty())
        {
            var callBack = instantiatedGameObject.AddComponent<CallBack>();
            callBack.ObjectsToCallBack = ObjectsToCallBack;
            return true;
        }
        return false;
    }
    #endregion
}
