using UnityEngine;
using Galnenix;

/// <summary>
/// Change Mesh Colors
/// <para>Changes the colors of selected mesh.</para>
/// <para>Component(s) Required: <see cref="MeshFilter"/></para>
/// </summary>
[GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Mesh Colors")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Mesh Colors")]
public class ChangeMeshColors : AbstractMeshPerformer
{
	/// <summary>
	/// The new mesh colors to be applied to the target <see cref="Mesh"/>.
	/// </summary>
	public Color[] Colors;
	
	/// <summary>
	/// Trigger The instance. Must be overriden in each derived class.
	/// <para>Perform on target mesh instance.</para>
	/// </summary>
	/// <param name="meshToAffect">Mesh to affect.</param>
	protected override TriggerResult Trigger (Mesh meshToAffect)
	{
		if(meshToAffect)
		{
			// Colors needs one entry per vertex; Unity rejects arrays whose length differs from
			// the mesh's vertex count.
			meshToAffect.colors = Colors;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
