using Galnenix;

/// <summary>
/// [GALNENIX Layer: EVENT]
/// 
/// Activates an event when an input axis or button is held.
/// </summary>
[UnityEngine.AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Input/Button Held")]
[GalnenixLogicMenu("Event/Input/Button Held")]
public class ButtonHeldEvent : BaseInputEvent
{
    /// <summary>
    /// Checks for input.
    /// </summary>
    /// <param name="inputs">The input or inputs to test if they were held.</param>
    protected override bool CheckInput(params string[] inputs)
    {
        // Input here is not UnityEngine.Input, which this file does not import; all names go in
        // one call.
        return Input.ButtonHeld(inputs);
    }
}
