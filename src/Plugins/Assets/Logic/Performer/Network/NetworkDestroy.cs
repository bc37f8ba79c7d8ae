using UnityEngine;
using Galnenix;

/// <summary>
/// Network Destroy Object
/// <para>Destroy an object using the network destroy method.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Destroy")]
[GalnenixLogicMenu("Performer/Network/Destroy")]
public class NetworkDestroy : AbstractGameObjectEntity
{
	/// <summary>
	/// The destroy result of target.
	/// </summary>
	/// <param name="gameObject">The game object target.</param>
	protected override TriggerResult Trigger (GameObject gameObject)
	{
		// Network.Destroy removes the object across the network rather than only locally. The
		// result is always reported as success.
		Network.Destroy(gameObject);
		return new TriggerResult(this, 0.0f, true);
	}
}
