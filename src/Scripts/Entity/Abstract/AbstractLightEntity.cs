using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on Lights
/// </summary>
public abstract class AbstractLightEntity : Performer
{
    [OutgoingTarget]
    public Light[] LightsToAffect = new Light[1];

    /// <summary>
    /// The value argument is ignored. The default array holds one null slot.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        foreach (var light in LightsToAffect)
        {
            var lightResult = Trigger(light);
            // AddResult also carries a light's yield instruction into the combined result.
            result.AddResult(lightResult);
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the LightsToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(Light target);
}
