/*
 * Switches the target light to the configured LightType when triggered; a missing or destroyed
 * light makes the trigger report failure instead.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light")]
public class ChangeLightType : AbstractLightEntity
{
    public LightType LightType;

    protected override TriggerResult Trigger(Light light)
    {
        if (light)
        {
            light.type = LightType;

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
