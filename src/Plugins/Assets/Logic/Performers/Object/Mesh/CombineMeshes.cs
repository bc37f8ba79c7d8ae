using UnityEngine;
using Galnenix;

/// <summary>
/// Combine Meshes
/// <para>Combine multiple meshes into one.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Combine Meshes")]
[GalnenixLogicMenu("Performer/Object/Mesh/Combine Meshes")]
public class CombineMeshes : AbstractMeshPerformer 
{
	/// <summary>
	/// Should merge sub-meshes that have the same material?
	/// If false, a different submesh is created for each given instance.
	/// </summary>
	public bool MergeSubMeshes = true;
	/// <summary>
	/// Should the transform of CombineInstance be used
	/// when combining meshes (mesh.transform)?
	/// If false, matrices will be used.
	/// </summary>
	public bool UseMatrices = true;
	/// <summary>
	/// Combine instance used to combine multiple meshes
	/// into one.
	/// </summary>
	public CombineInstance[] CombineInstance;

	/// <summary>
	/// The combined mesh result.
	/// </summary>
	/// <param name="meshToAffect">Mesh to affect.</param>
	protected override TriggerResult Trigger(Mesh meshToAffect)
	{
		// A null or empty CombineInstance array gives a false result and leaves the mesh
		// unchanged.
		if(meshToAffect && !CombineInstance.IsNullOrEmpty())
		{
			// This replaces meshToAffect's current contents with the combined result. With
			// UseMatrices on, each instance's transform is applied to its vertices.
			meshToAffect.CombineMeshes(CombineInstance, MergeSubMeshes, UseMatrices);
			return new TriggerResult(this,0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
