using UnityEngine;

/// <summary>
/// <para>Defines an array of <see cref="UnityEngine.GameObject"/> instances with respective wait times in seconds.</para>
/// </summary>
[System.Serializable]
public class ScheduledGameObject
{
	/// <summary>
	/// The <see cref="UnityEngine.GameObject"/> instances to trigger.
	/// </summary>
	public GameObject[] GameObjectsToTrigger;
	/// <summary>
	/// The number of seconds to wait before triggering the GameObject.
	/// </summary>
	public float SecondsToWait = 0;
}
