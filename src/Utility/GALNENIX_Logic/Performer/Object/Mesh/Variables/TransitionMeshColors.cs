using UnityEngine;
using Galnenix;

/// <summary>
/// Transitions a mesh's colors from one color array to another over a period of time.
/// </summary>
[GalnenixLogicMenu("Performer/Object/Mesh/Variables/Transition Mesh Colors")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Transition Mesh Colors")]
public class TransitionMeshColors : AbstractMeshPerformer
{
	/// <summary>
	/// The mesh colors to transition to.
	/// </summary>
	public Color[] MeshColors;

	/// <summary>
	/// How long to transition the colors in seconds
	/// </summary>
	public float TransitionTime = 1;

	private Color[] previousColors;
	protected override TriggerResult Trigger (Mesh meshToAffect)
	{
		if (meshToAffect)
		{
			// Mesh.colors returns a copy, so these starting colors stay fixed while the transition
			// writes new ones.
			previousColors = meshToAffect.colors;
			// Fewer target colors than current colors is refused with a warning. A mesh with no
			// colors has length zero, so any array passes.
			if (MeshColors.Length >= previousColors.Length)
			{
				var change = StartCoroutine (ColorTransition.LerpMeshColors (meshToAffect, previousColors, MeshColors, TransitionTime));
				// The result carries the started coroutine instead of a fixed time.
				return new TriggerResult (this, change);
			}
			else
			{
				Debug.LogWarning ("The colors (" + MeshColors.Length + ") you are trying to set to the mesh is less than the colors in the mesh (" + previousColors.Length + ")", this);
			}
		}
		return new TriggerResult (this, 0, false);
	}
}
