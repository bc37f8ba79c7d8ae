/*
 * Toggles the enabled flag of one Behaviour on a target, chosen by its index in
 * GetComponents<Behaviour>(); the base toggle class picks the new value from what GetCurrent
 * reads. An index past the end reads as false and makes SetCurrent report failure.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Toggle Specific Behaviour Enabled")]
[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Toggle Specific Behaviour Enabled")]
public class ToggleSpecificBehaviourEnabled : AbstractGameObjectEntityToggle
{
    public int BehaviourToToggle = 0;

    protected override bool GetCurrent(GameObject target)
    {
        if (target != null)
        {
            // The index follows component order on the GameObject, so adding or reordering
            // components changes which Behaviour is toggled.
            Behaviour[] behaviours = target.GetComponents<Behaviour>();

            if (behaviours.Length > BehaviourToToggle)
            {
                return behaviours[BehaviourToToggle].enabled;
            }
        }
        return false;
    }

    protected override TriggerResult SetCurrent(GameObject target, bool current)
    {
        if (target != null)
        {
            Behaviour[] behaviours = target.GetComponents<Behaviour>();

            if (behaviours.Length > BehaviourToToggle)
            {
                behaviours[BehaviourToToggle].enabled = current;

                return new TriggerResult(this);
            }
        }
        return new TriggerResult(this, 0, false);
    }
}
