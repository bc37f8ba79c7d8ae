/*
 * Tracks whether a collider whose name exactly equals one of NamesToCheck is inside this trigger:
 * enter and stay set the condition true, exit sets it false. Colliders with other names leave the
 * state unchanged, and an empty list never matches.
 */
using Galnenix;
using System.Linq;
using UnityEngine;

[GalnenixLogicMenu("Condition/Component/Collider/Name Is Inside Trigger")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Component/Collider/Name Is Inside Trigger")]
public class NameIsInsideTrigger : AbstractTriggerCondition
{
	#region Animator-Inspector-Fields
    public string[] NamesToCheck = new string[] { "Player" };
	#endregion
	#region Methods
	public void OnTriggerEnter(Collider other)
	{
		OnTriggerCollision(other, true);
	}

	public void OnTriggerExit(Collider other)
	{
		OnTriggerCollision(other, false);
	}

	public void OnTriggerStay(Collider other)
	{
		OnTriggerCollision(other, true);
	}

    public override bool OnTriggerCollision(Collider collider, bool toggle)
	{
		if (AnyNameMatches(collider))
		{
            SetConditionState(toggle);
            return true;
		}
        return false;
	}

    private bool AnyNameMatches(Collider collider)
    {
        return !NamesToCheck.IsNullOrEmpty() && NamesToCheck.Any(toCheck => toCheck.Equals(collider.name));
    }
	#endregion
}
