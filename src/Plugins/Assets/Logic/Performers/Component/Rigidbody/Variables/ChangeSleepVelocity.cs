using UnityEngine;
using Galnenix;

/// <summary>
/// Change Sleep Velocity
/// <para>Change the rigidbody sleep velocity.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Sleep Velocity")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Sleep Velocity", GalnenixLogicEntityNotification.New)]
public class ChangeSleepVelocity : AbstractRigidbodyPerformer 
{
	/// <summary>
	/// The sleep velocity.
	/// </summary>
	public float SleepVelocity = 0.14f;
	
	/// <summary>
	/// Trigger the specified target.
	/// </summary>
	/// <param name="target">Target rigidbody.</param>
	protected override TriggerResult Trigger (Rigidbody target)
	{
		// The clamped value is stored back into SleepVelocity, so the serialized field itself
		// changes and negative values are removed.
		SleepVelocity = SleepVelocity.Clamp(0f, float.PositiveInfinity);
		target.sleepVelocity = SleepVelocity;
		
		return new TriggerResult(this);
	}
}
