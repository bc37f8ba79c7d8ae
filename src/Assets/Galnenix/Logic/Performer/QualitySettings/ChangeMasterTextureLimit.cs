/*
 * Sets the global quality setting that drops top mipmap levels from all textures: 0 keeps full
 * resolution, 1 halves it and 2 quarters it.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/QualitySettings/Change Master Texture Limit")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/QualitySettings/Change Master Texture Limit")]
public class ChangeMasterTextureLimit : Performer
{
    public int MasterTextureLimit = 0;

    protected override Galnenix.TriggerResult OnActivatedByTrigger(object value = null)
    {
        QualitySettings.masterTextureLimit = MasterTextureLimit;
        return new Galnenix.TriggerResult(this);
    }
}
