using UnityEngine;
using Galnenix;

/// <summary>
/// Add Force
/// <para>Add Force to rigidbody.</para> 
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Add Force")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Add Force")]
public class AddForce : AbstractRigidbodyPerformer
{
	/// <summary>
	/// Setup for force to apply.
	/// </summary>
	public RigidbodyForce Force;
	
	/// <summary>
	/// Trigger the specified rigidbody.
	/// </summary>
	/// <param name="rigidbody">Rigidbody.</param>
	protected override TriggerResult Trigger (Rigidbody rigidbody)
	{
		if(rigidbody)
		{
			// Self applies ForceToApply along the rigidbody's local axes, and World applies it
			// along world axes. Any other Relative value adds no force but still returns success.
			switch(Force.Relative)
			{
			case RelativeForce.Self:
				Debug.LogError("adding self force");
				rigidbody.AddRelativeForce(Force.ForceToApply, Force.Mode);
				break;
			case RelativeForce.World:
				Debug.LogError("adding world force");
				rigidbody.AddForce(Force.ForceToApply, Force.Mode);
				break;
			}
			
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
