/*
 * Sets the global QualitySettings.shadowDistance from the integer ShadowDistance on every
 * activation, ignoring the passed value; the setting is global rather than tied to a target.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/QualitySettings/Change Shadow Distance")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/QualitySettings/Change Shadow Distance")]
public class ChangeShadowDistance : Performer
{
    public int ShadowDistance = 0;
    
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        QualitySettings.shadowDistance = (float)ShadowDistance;

        return new TriggerResult(this);
    }
}
