using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the shared material on a renderer with the material given.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Render/Variables/Change Shared Material")]
public class ChangeSharedMaterial : AbstractRendererPerformer
{
	public Material[] MaterialsToChangeTo;

	protected override TriggerResult Trigger (Renderer rendererToAffect)
	{
		// Replaces the renderer's whole material list. No per-renderer material instances are
		// created.
		rendererToAffect.sharedMaterials = MaterialsToChangeTo;
		return new TriggerResult (this, 0, true);
	}
}
