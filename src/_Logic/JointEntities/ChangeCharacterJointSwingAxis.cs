/*
 * Sets the target character joint's swingAxis to the configured SwingAxis vector when triggered; a
 * missing or destroyed joint reports failure and nothing is changed.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing Axis")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing Axis")]
public class ChangeCharacterJointSwingAxis : AbstractCharacterJointEntity
{
	public Vector3 SwingAxis;
	
	protected override TriggerResult Trigger(CharacterJoint characterJoint)
	{
		if(characterJoint)
		{
			characterJoint.swingAxis = SwingAxis;
			return new TriggerResult(this);
		}
		else
			return new TriggerResult(this, 0, false);
	}
}
