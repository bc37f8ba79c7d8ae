using UnityEngine;
using Galnenix;

/// <summary>
/// Change Second UV
/// <para>Changes the second UV set of selected mesh.</para>
/// <para>Component(s) Required: <see cref="MeshFilter"/></para>
/// </summary>
[GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Second UV")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Second UV")]
public class ChangeSecondUV : AbstractMeshPerformer
{
	/// <summary>
	/// The new mesh UVs to be applied to the target <see cref="Mesh"/>.
	/// </summary>
	public Vector2[] UV;
	
	/// <summary>
	/// Trigger The instance. Must be overriden in each derived class.
	/// <para>Perform on target mesh instance.</para>
	/// </summary>
	/// <param name="meshToAffect">Mesh to affect.</param>
	protected override TriggerResult Trigger (Mesh meshToAffect)
	{
		if(meshToAffect)
		{
			// uv2 is the mesh's second UV channel, and the array needs exactly one entry per
			// vertex.
			meshToAffect.uv2 = UV;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
