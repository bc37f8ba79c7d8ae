using UnityEngine;
using Galnenix;

/// <summary>
/// Recalculate Bounds Of Mesh
/// <para>Recalculate bounds of target mesh.
/// Needed when mesh changed after reset.</para>
/// <para>Component(s) Required: <see cref="MeshFilter"/></para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Recalculate Bounds Of Mesh")]
[GalnenixLogicMenu("Performer/Object/Mesh/Recalculate Bounds Of Mesh")]
public class RecalculateBoundsOfMesh : AbstractMeshPerformer
{
	/// <summary>
	/// Trigger The instance. Must be overriden in each derived class.
	/// <para>Perform on target mesh instance.</para>
	/// </summary>
	/// <param name="meshToAffect">Mesh to affect.</param>
	protected override TriggerResult Trigger (Mesh meshToAffect)
	{
		if(meshToAffect)
		{
			// Run this after changing vertices so culling uses bounds that match the new geometry.
			meshToAffect.RecalculateBounds();
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
