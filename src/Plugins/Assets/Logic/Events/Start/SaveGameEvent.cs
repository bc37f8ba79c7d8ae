using UnityEngine;
using Galnenix;

/// <summary>
/// Save Game Event.
/// <para>Activates when a game is saved.</para>
/// </summary>
[GalnenixLogicMenu("Event/Start/Save Game")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Start/Save Game")]
public class SaveGameEvent : BaseEvent
{
	/// <summary>
	/// Activates event when called.
	/// </summary>
	public void SaveGame()
	{
		// Any call activates outputs; nothing here checks that a save actually happened.
		ActivateEvent();
	}
}
