/*
 * Reports whether two Transforms sit at matching world positions within a per-axis tolerance,
 * checking x, y and z separately against Threshold. Either Transform missing makes the condition
 * false, and it cannot be set from outside.
 */
using UnityEngine;
using Galnenix;


[Galnenix.GalnenixLogicMenu("Condition/Same Position")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Same Position")]
public class SamePosition : AbstractCondition
{
    public Transform Position;
    public Transform PositionToMatch;
    public Vector3 Threshold = new Vector3(0.1f, 0.1f, 0.1f);

    protected override bool IsConditionSatisfied()
    {
        if (Position && PositionToMatch)
        {
            bool xEqual = IsClose(Position.position.x, PositionToMatch.position.x, Threshold.x);
            bool yEqual = IsClose(Position.position.y, PositionToMatch.position.y, Threshold.y);
            bool zEqual = IsClose(Position.position.z, PositionToMatch.position.z, Threshold.z);

            if (xEqual && yEqual && zEqual == true)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Takes the absolute difference and requires it to be strictly below the threshold: with
    /// threshold 0.1, 2 and 2.05 are close, 2 and 2.3 are not, and a gap equal to the threshold is
    /// not close.
    /// </summary>
    private static bool IsClose(float number, float to, float threshold)
    {
        float d = 0f;
        if (number > to)
        {
            d = (number - to);
        }
        else
            d = (to - number);


        if (d < threshold)
            return true;

        return false;
    }

    protected override void SetConditionState(bool isConditionMet)
    {
        // Not settable
    }
}
