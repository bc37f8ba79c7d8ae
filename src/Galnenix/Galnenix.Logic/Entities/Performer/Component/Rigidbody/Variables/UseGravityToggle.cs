/*
 * Supplies the read and the write of Rigidbody.useGravity for its toggle base class. SetCurrent
 * stores the value it receives and reports immediate success.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// This Add Component path leaves out the Rigidbody level that the logic-menu path below includes.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Use Gravity")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Use Gravity", GalnenixLogicEntityNotification.New)]
public class UseGravityToggle : AbstractRigidbodyToggle
{
	/// <inheritdoc cref="AbstractRigidbodyToggle.GetCurrent"/>
	/// <remarks>Rigidbody.useGravity</remarks>
	protected override bool GetCurrent(Rigidbody target)
	{
		// Returns the current gravity flag, which the caller uses to choose the new value.
		return target.useGravity;
	}

	/// <inheritdoc cref="AbstractRigidbodyToggle.SetCurrent"/>
	/// <remarks>Rigidbody.useGravity</remarks>
	protected override TriggerResult SetCurrent(Rigidbody target, bool current)
	{
		// The value is stored exactly as it was passed in.
		target.useGravity = current;
		return new TriggerResult(this, 0, true);
	}
}
