/*
 * Assigns the Flare asset to each light in LightsToAffect.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to affect the light.flare property
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Flare")]
[GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Flare")]
public class ChangeLightFlare : AbstractLightEntity
{
    public Flare Flare;

    protected override TriggerResult Trigger(Light light)
    {
        // A null Flare is still assigned and counts as success; only a missing light fails, which
        // AddResult folds into the combined result.
        if (light)
        {
            light.flare = Flare;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
