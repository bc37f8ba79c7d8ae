/*
 * Moves each transform by Translation expressed in the axes of the RelativeTo transform, or in
 * world axes if RelativeTo is left empty; a null or destroyed target reports failure.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Transform/Translate Transform Relative To")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Translate Transform Relative To")]
public class TranslateTransformRelativeTo : AbstractTransformPerformer
{
	public Vector3 Translation = Vector3.zero;
	
	public Transform RelativeTo;
	
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if(transformToAffect)
		{
			transformToAffect.Translate(Translation, RelativeTo);
		
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
