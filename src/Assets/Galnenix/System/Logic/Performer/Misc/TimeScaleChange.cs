/*
 * Sets Time.timeScale to TimeScale when activated, and succeeds only if the value actually
 * changed.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to change the Time.timeScale.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/TimeScaleChange")]
[GalnenixLogicMenu("Performer/TimeScaleChange")]
public class TimeScaleChange : Performer
{
    public float TimeScale = 1;

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {

        // An unchanged value fails, so Performer triggers its failure GameObjects instead.
        if (Time.timeScale != TimeScale)
        {
            Time.timeScale = TimeScale;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
