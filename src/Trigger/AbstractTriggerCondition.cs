/*
 * Condition whose state is the public Flag, default true. IsConditionSatisfied reads Flag,
 * SetConditionState overwrites it, and subclasses decide from a collider whether to write it.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractTriggerCondition : AbstractCondition, ITriggerCondition
    {
        public bool Flag = true;

        protected override bool IsConditionSatisfied()
        {
            return Flag;
        }

        protected override void SetConditionState(bool isConditionMet)
        {
            Flag = isConditionMet;           
        }

        public abstract bool OnTriggerCollision(Collider collider, bool tagInside);
    }
}
