using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on ConfigurableJoints
/// </summary>
public abstract class AbstractConfigurableJointEntity : Performer
{
    public ConfigurableJoint[] ConfigurableJointsToAffect = new ConfigurableJoint[1];

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        ConfigurableJoint configurableJoint;
        foreach (var item in ConfigurableJointsToAffect)
        {
            configurableJoint = item;
            var config = Trigger(configurableJoint);
            result.IsSuccessful &= config.IsSuccessful;
            result.TimeToExecute += config.TimeToExecute;
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the ConfigurableJointsToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(ConfigurableJoint target);
}
