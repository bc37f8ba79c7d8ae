/*
 * Sets the condition true when a collider whose name exactly equals one of NamesToCheck enters
 * this trigger. Only OnTriggerEnter is handled here, always passing true; other names and an empty
 * list leave the state as it is.
 */
using UnityEngine;
using Galnenix;
using System.Linq;

[GalnenixLogicMenu("Condition/Component/Collider/Name Entered Trigger")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Component/Collider/Name Entered Trigger")]
public class NameEnteredTrigger : AbstractTriggerCondition
{
    #region Animator-Inspector-Fields
    public string[] NamesToCheck = new string[] { "Player" };
    #endregion

	#region Methods
    public void OnTriggerEnter(Collider other)
    {
        OnTriggerCollision(other, true);
    }

    public override bool OnTriggerCollision(Collider collisionCollider, bool toggle)
    {
        if (AnyNameMatches(collisionCollider))
        {
            SetConditionState(toggle);
            return true;
        }
        return false;
    }

    private bool AnyNameMatches(Collider collisionCollider)
    {
        return !NamesToCheck.IsNullOrEmpty() && NamesToCheck.Any(nameToCheck => nameToCheck.Equals(collisionCollider.name));
    }
    #endregion
}
