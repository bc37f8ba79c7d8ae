using System.Linq;
using Galnenix;
using UnityEngine;

/// <summary>
/// Affects Conditions in ports that reference this component at runtime.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Component/Collider/Tag Is Inside Trigger")]
[GalnenixLogicMenu("Condition/Component/Collider/Tag Is Inside Trigger")]
public class TagIsInsideTrigger : AbstractTriggerCondition
{
	/// <summary>
	/// Which tags do we care about?
	/// </summary>
	[UseTagSelector]
	public string[] TagsToCheck = new string[] { "Player" };

	/// <inheritdoc cref="AbstractTriggerCondition.OnTriggerEnter"/>
	public void OnTriggerEnter(Collider other)
	{
		// Entering a trigger collider marks the condition as inside, but only if the collider's
		// tag is one of TagsToCheck.
		OnTriggerCollision(other, true);
	}

	/// <inheritdoc cref="AbstractTriggerCondition.OnTriggerExit"/>
	public void OnTriggerExit(Collider other)
	{
		OnTriggerCollision(other, false);
	}

	/// <inheritdoc cref="AbstractTriggerCondition.OnTriggerStay"/>
	public void OnTriggerStay(Collider other)
	{
		// Stay sets the state to inside again on every physics step while a matching collider
		// remains.
		OnTriggerCollision(other, true);
	}

	/// <inheritdoc cref="AbstractTriggerCondition"/>
	/// <remarks>
	/// <inheritdoc cref="TagIsInsideTrigger"/>
	/// </remarks>
	public override bool OnTriggerCollision(Collider colliderToCheckAgainst, bool toggle)
	{
		if (AnyTagMatches(colliderToCheckAgainst, TagsToCheck))
		{
			// Only a matching tag changes the state. Any other collider leaves the state as it was
			// and returns false.
			SetConditionState(toggle);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns a value indicating whether an object has one of the specified tags
	/// </summary>
	/// <param name="colliderToCheckAgainst">The collider whose tag we're comparing to.</param>
	/// <param name="tagsToCheck">The tags we'd like to check</param>
	/// <returns>True if the Collider has one of the specified tags</returns>
	public static bool AnyTagMatches(Collider colliderToCheckAgainst, params string[] tagsToCheck)
	{
		// A null or empty tag list matches nothing, so the condition is never changed.
		return !tagsToCheck.IsNullOrEmpty() && tagsToCheck.Any(colliderToCheckAgainst.CompareTag);
	}
}
