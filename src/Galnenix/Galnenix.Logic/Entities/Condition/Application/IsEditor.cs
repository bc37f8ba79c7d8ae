using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: CONDITION]
/// 
/// Determines if the current runtime platform is the Unity editor.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Is Editor")]
[GalnenixLogicMenu("Condition/Application/Is Editor")]
public class IsEditor : AbstractCondition
{
    /// <summary>
    /// Takes no parameters.
    /// </summary>
    /// <returns>True if running in the Unity editor.</returns>
    protected override bool IsConditionSatisfied()
    {
        // Inside the editor this is true in both play mode and edit mode, and false in every built
        // player. SetConditionState cannot change it.
        return Application.isEditor;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    /// <param name="isConditionMet">Input values are ignored by this entity.</param>
    protected override void SetConditionState(bool isConditionMet)
    {
    }
}
