/// <summary>
/// Implemented by conditions that judge a trigger collision from its collider and a boolean flag.
/// </summary>
public interface ITriggerCondition
{
	bool OnTriggerCollision( UnityEngine.Collider collider, bool tagInside );
}
