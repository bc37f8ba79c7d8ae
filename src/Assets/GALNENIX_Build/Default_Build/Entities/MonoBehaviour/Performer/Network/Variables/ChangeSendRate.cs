/*
 * Sets the global Network.sendRate to SendRate on each activation and always reports success; the
 * trigger value is not read.
 */
using UnityEngine;
using Galnenix;
[GalnenixLogicMenu("Performer/Network/Variables/Change Send Rate")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Change Send Rate")]
public class ChangeSendRate : Performer
{
	#region Serialized-Fields
    public float SendRate = 25f;
	#endregion

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        Network.sendRate = SendRate;
        return new TriggerResult(this, 0f, true);
    }
}
