/*
 * Input event whose check passes the configured input names to Galnenix.Input.ButtonDown and
 * returns its answer.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Input/Button Down")]
[GalnenixLogicMenu("Event/Input/Button Down")]
public class ButtonDownEvent : BaseInputEvent
{
    #region Methods
    protected override bool CheckInput(params string[] inputs)
    {
        return Galnenix.Input.ButtonDown(inputs);
    }
    #endregion
}
