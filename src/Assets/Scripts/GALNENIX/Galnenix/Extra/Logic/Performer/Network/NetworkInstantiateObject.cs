/*
 * Spawns an object through Unity's legacy networking, in network group GroupNumber, at the
 * position and rotation given by the Position settings. If the spawned object is a GameObject, it
 * then applies the optional scale and moves the object under Parent when one is set. When
 * ObjectsToCallBack has entries, it also attaches a CallBack component that lists them. The result
 * reports success whenever Network.Instantiate returned an object, even one that is not a
 * GameObject and so got none of this extra setup.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Instantiate Object")]
[Galnenix.GalnenixLogicMenu("Performer/Network/Instantiate Object")]
public class NetworkInstantiateObject : AbstractObjectEntity
{
    public InstantiatePosition Position = new InstantiatePosition();
    public Transform Parent;
    public int GroupNumber = 0;
    public GameObject[] ObjectsToCallBack;

    protected override TriggerResult Trigger(Object instantiate)
    {
        Object instantiatedObject = InstantiateGameObject(instantiate);
        GameObject instantiatedGameObject = instantiatedObject as GameObject;

		if (instantiatedGameObject)
		{
			SetScale(Position, instantiatedGameObject);
			SetParent(Parent, instantiatedGameObject);

            AddCallBacksToInstantiatedObject(instantiatedGameObject);
		}

		return new TriggerResult(this, 0.0f, instantiatedObject != null);
	}

    private Object InstantiateGameObject(Object instantiate)
    {
        Vector3 spawnPosition = Position.GetSpawnPosition();
		Quaternion spawnRotation = Position.GetSpawnRotation();
		// Other connections create their own copies from this call; the scale, parent and callback
		// set afterwards are applied here to the local copy only.
		return Network.Instantiate(instantiate, spawnPosition, spawnRotation, GroupNumber);
	}

    private void SetScale(InstantiatePosition position, GameObject instantiatedGameObject)
    {
        if (position.UseScale)
        {
            instantiatedGameObject.transform.localScale = position.GetSpawnScale();
        }
    }

    private void SetParent(Transform parent, GameObject instantiatedGameObject)
    {
        if (parent)
        {
            instantiatedGameObject.transform.parent = parent;
        }
    }

    private bool AddCallBacksToInstantiatedObject(GameObject instantiatedGameObject)
    {
        if (!ObjectsToCallBack.IsNullOrEmpty())
        {
            CallBack callback = instantiatedGameObject.AddComponent<CallBack>();
            callback.ObjectsToCallBack = ObjectsToCallBack;

            return true;
        }

        return false;
    }
}
