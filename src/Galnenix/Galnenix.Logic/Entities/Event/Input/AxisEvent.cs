using System.Linq;
using Galnenix;
using UnityEngine;

/// <summary>
/// An event that is fired if any of the specified Input values is not zero.
/// </summary>
/// <example>
/// To monitor the default Horizontal and Vertical input axes, use:
/// <code>
/// Inputs = new string[]
/// {
///	"Horizontal",
///	"Vertical",
/// };
/// </code>
/// </example>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Input/Axis")]
[GalnenixLogicMenu("Event/Input/Axis")]
public class AxisEvent : BaseEvent
{
    /// <summary>
    /// The inputs to monitor the values of.
    /// </summary>
    public string[] Inputs = new string[] { "Horizontal" };

    /// <inheritdoc cref="BaseEvent.Update"/>
    public void Update()
    {
        // This is polled every frame, so the event fires once per frame for as long as any axis is
        // away from zero, not once per press.
        if (CheckInput(Inputs))
        {
            ActivateEvent(null);
        }
    }

    /// <param name="inputs"><see cref="Inputs"/></param>
    /// <returns>True if any of the axes are not equal to zero.</returns>
    protected bool CheckInput(params string[] inputs)
    {
        // A null or empty list of inputs never fires the event.
        return !inputs.IsNullOrEmpty() && inputs.Any(input => !Galnenix.Input.Axis(input).IsZero());
    }
}
