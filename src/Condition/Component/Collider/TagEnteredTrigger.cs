/*
 * Trigger condition that sets its state to true when a collider enters this trigger and carries
 * any listed tag. Colliders that match none of the tags leave the state alone.
 */
using System.Linq;
using UnityEngine;
namespace Galnenix
{
	[GalnenixLogicMenu("Condition/Component/Collider/Tag Entered Trigger")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Component/Collider/Tag Entered Trigger")]
	public class TagEnteredTrigger : AbstractTriggerCondition
	{
        [UseTagSelector]
        public string[] TagsToCheck = new string[] { "Player" };

        public void OnTriggerEnter(Collider other)
        {
            OnTriggerCollision(other, true);
        }

        /// <summary>
        /// Trigger events also call this with their own toggle value. It returns whether the
        /// collider matched and changes the state only on a match.
        /// </summary>
        public override bool OnTriggerCollision(Collider collider, bool toggle)
        {
            if (AnyTagMatches(collider))
            {
                SetConditionState(toggle);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null or empty TagsToCheck matches nothing. Otherwise CompareTag is tried on each tag
        /// until one matches.
        /// </summary>
        private bool AnyTagMatches(Collider collider)
        {
            return !TagsToCheck.IsNullOrEmpty() && TagsToCheck.Any(collider.CompareTag);
        }
    }
}
