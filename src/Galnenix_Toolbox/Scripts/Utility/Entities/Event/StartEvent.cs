/*
 * Fires the event once from Start, after the base Start runs, with a null argument.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Start/Start")]
[GalnenixLogicMenu("Event/Start/Start")]
public class StartEvent : BaseEvent
{
    #region Methods
    public override void Start()
    {
        base.Start();
        ActivateEvent(null);
    }
    #endregion
}
