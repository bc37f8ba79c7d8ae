/*
 * Fires the tag-filtered event when a collider enters this object's trigger, passing that collider
 * to Activate.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Event/Trigger/Tag Trigger Enter")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Tag Trigger Enter")]
public class OnTagTriggerEnterEvent : BaseTagTriggerEvent
{
    #region Methods
    public void OnTriggerEnter(Collider other)
	{
        Activate(other);
	}
    #endregion
}
