using UnityEngine;
using Galnenix;
/// <summary>
/// Swaps the target material's shader for the shader named by ShaderName.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Material/Variables/Change Shader By Name")]
[GalnenixLogicMenu("Performer/Component/Renderer/Material/Variables/Change Shader By Name")]
public class ChangeShaderByName : AbstractMaterialEntity
{
    public string ShaderName;

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="material">
    /// A <see cref="Material"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(Material material)
    {
        // A destroyed material tests false as well as a null one, and an empty name fails without
        // any lookup.
        if (material && !string.IsNullOrEmpty(ShaderName))
        {
            return SetShader(material);
        }
        return new TriggerResult(this, 0, false);
    }

    private TriggerResult SetShader(Material material)
    {
        // Shader.Find gives null for a name it does not know. The material then keeps its shader
        // and the result reports failure.
        Shader shader = Shader.Find(ShaderName);
        if (shader)
        {
            material.shader = shader;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
