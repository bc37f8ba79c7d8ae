// A stand-in for the Unity engine: the arguments of collision messages, which the project's
// message interfaces name.
namespace UnityEngine
{
	/// <summary>
	/// Empty here, whereas Unity's Collision carries contacts and relative velocity.
	/// </summary>
	public class Collision
	{
	}

	public class ControllerColliderHit
	{
	}
}
