using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the parent of the transform.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Parent")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Parent")]
public class ChangeParent : AbstractTransformPerformer
{
	/// <summary>
	/// The new parent transform.
	/// </summary>
	public Transform Parent;
	protected override TriggerResult Trigger (Transform transformToAffect)
	{
		if (transformToAffect)
		{	
			// Assigning parent keeps the world position. A null Parent moves the transform to the
			// scene root.
			transformToAffect.parent = Parent;
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
