/*
 * An entity is triggered with the calling component and an optional value that defaults to null,
 * and returns a TriggerResult.
 */
using UnityEngine;

namespace Galnenix
{
	public interface IEntity
	{
		TriggerResult DoActivateTrigger( Component component, object value = null );
	}
}
