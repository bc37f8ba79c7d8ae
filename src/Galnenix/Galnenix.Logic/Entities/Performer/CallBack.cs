/*
 * Triggers the entities on the configured game objects, passing no value, and reports success only
 * when the array has entries.
 */
using UnityEngine;
using Galnenix;

public class CallBack : Performer
{
    [SerializeField]
    internal GameObject[] ObjectsToCallBack;

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        if (!this.ObjectsToCallBack.IsNullOrEmpty())
        {
            EntityUtility.TriggerGameObjectEntities(this, this.ObjectsToCallBack, null);
            // This success ignores the outcome of the entities that were called.
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
