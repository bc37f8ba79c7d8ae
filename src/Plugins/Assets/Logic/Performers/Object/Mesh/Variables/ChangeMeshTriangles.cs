using UnityEngine;
using Galnenix;

/// <summary>
/// Change Mesh Triangles
/// <para>Chanes the triangles of selected mesh.</para>
/// <para>Component(s) Required: <see cref="MeshFilter"/></para>
/// </summary>
[GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Mesh Triangles")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Mesh Triangles")]
public class ChangeMeshTriangles : AbstractMeshPerformer
{
	/// <summary>
	/// The new mesh triangles to be applied to the target <see cref="Mesh"/>.
	/// </summary>
	public int[] Triangles;
	
	/// <summary>
	/// Trigger The instance. Must be overriden in each derived class.
	/// <para>Perform on target mesh instance.</para>
	/// </summary>
	/// <param name="meshToAffect">Mesh to affect.</param>
	protected override TriggerResult Trigger (Mesh meshToAffect)
	{
		if(meshToAffect)
		{
			// Every three indices form one triangle, so the length must be a multiple of 3 and
			// each index must be below the vertex count. For example, {0, 1, 2} is one triangle.
			meshToAffect.triangles = Triangles;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
