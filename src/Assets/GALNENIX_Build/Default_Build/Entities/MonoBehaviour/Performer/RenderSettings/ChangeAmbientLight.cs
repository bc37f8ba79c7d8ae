/*
 * Sets the scene-wide RenderSettings.ambientLight to AmbientLightColor on each activation, ignores
 * the trigger value and always reports success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Change Ambient Light")]
[GalnenixLogicMenu("Performer/RenderSettings/Change Ambient Light")]
public class ChangeAmbientLight : Performer
{
    #region Animator-Inspector-Fields
    public Color AmbientLightColor;
    #endregion

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        RenderSettings.ambientLight = AmbientLightColor;
        return new TriggerResult(this, 0f, true);
    }
}
