/*
 * Receives the break force of a joint that has broken.
 */
namespace Galnenix
{
	public interface IJointMessage
	{
		void OnJointBreak( float breakForce );
	}
}
