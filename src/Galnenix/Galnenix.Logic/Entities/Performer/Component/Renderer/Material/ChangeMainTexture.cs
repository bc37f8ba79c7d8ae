using Galnenix;
using UnityEngine;

/// <summary>
/// Sets the specified Material's main texture to the indicated texture.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Material/Variables/Change Main Texture")]
[GalnenixLogicMenu("Performer/Component/Renderer/Material/Variables/Change Main Texture")]
public class ChangeMainTexture : AbstractMaterialEntity
{
	/// <summary>
	/// The texture to swap with the specified material's current texture.
	/// </summary>
	public Texture2D TextureToSwapWith;

	/// <inheritdoc cref="AbstractMaterialEntity.Trigger"/>
	/// <remarks>
	/// Material.mainTexture
	/// </remarks>
	protected override TriggerResult Trigger(Material material)
	{
		// Both the material and the texture must exist. With no texture assigned this fails rather
		// than clearing mainTexture. The material is changed for every renderer that shares it.
		if (material && TextureToSwapWith)
		{
			material.mainTexture = TextureToSwapWith;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
