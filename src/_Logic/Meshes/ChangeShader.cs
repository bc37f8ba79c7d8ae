/*
 * Replaces the shader of the target material with the configured Shader; if either the material or
 * the Shader is missing, nothing changes and failure is reported.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Component/Renderer/Material/Variables/Change Shader")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Material/Variables/Change Shader")]
public class ChangeShader : AbstractMaterialEntity
{
    public Shader Shader;

    protected override Galnenix.TriggerResult Trigger(Material material)
    {
        if (material && Shader)
        {
            material.shader = Shader;

            return new Galnenix.TriggerResult(this);
        }
        else
            return new Galnenix.TriggerResult(this, 0, false);
    }
}
