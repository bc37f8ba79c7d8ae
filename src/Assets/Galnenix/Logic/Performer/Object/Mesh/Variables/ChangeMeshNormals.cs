/*
 * Performer that overwrites the target mesh's normals with a configured array; Unity expects one
 * normal per vertex.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Mesh Normals")]
[Galnenix.GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Mesh Normals")]
public class ChangeMeshNormals : AbstractMeshPerformer
{
	public Vector3[] Normals;

	protected override Galnenix.TriggerResult Trigger(Mesh meshToAffect)
	{
		if (meshToAffect)
		{
			meshToAffect.normals = Normals;
			return new Galnenix.TriggerResult(this);
		}

		return new Galnenix.TriggerResult(this, 0.0f, false);
	}
}
