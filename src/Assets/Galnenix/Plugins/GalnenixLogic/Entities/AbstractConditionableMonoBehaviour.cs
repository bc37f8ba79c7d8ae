/*
 * Base for behaviours that expose a boolean condition which can be both read and forced.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractConditionableMonoBehaviour : GalnenixLogicMonoBehaviour, ICondition
{
    public abstract bool IsConditionMet();
    public abstract void SetCondition(bool isConditionMet);
}
