/*
 * Provides an inclusive Minimum-to-Maximum range check for derived conditions; by default every
 * non-negative int passes.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractIntCondition : AbstractCondition
{
    public int Minimum = 0;
    public int Maximum = int.MaxValue;

    protected bool CheckInteger(int integerToCheck)
    {
        if (integerToCheck <= Maximum
            && integerToCheck >= Minimum)
        {
            return true;
        }

        return false;
    }
}
