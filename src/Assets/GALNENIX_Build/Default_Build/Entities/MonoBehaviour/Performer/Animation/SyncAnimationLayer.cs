/*
 * Performer that, when activated, asks the assigned Animation to sync the layer numbered
 * LayerToSync, reporting success only when an Animation is assigned; the trigger value is not
 * read.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Behaviour/Animation/Sync Animation Layer")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Sync Animation Layer")]
public class SyncAnimationLayer : Performer
{
    #region Animator-Inspector-Fields
    public Animation Animation;
    public int LayerToSync = 0;
    #endregion

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        if (Animation)
        {
            Animation.SyncLayer(LayerToSync);
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
