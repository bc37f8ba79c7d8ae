/*
 * Moves each transform by Translation, read in the transform's own axes when RelativeTo is Self or
 * in world axes when it is World; a null or destroyed transform reports failure.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Transform/Translate Transform")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Translate Transform")]
public class TranslateTransform : AbstractTransformPerformer
{
	public Vector3 Translation = Vector3.zero;
	
	public Space RelativeTo = Space.Self;
	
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
