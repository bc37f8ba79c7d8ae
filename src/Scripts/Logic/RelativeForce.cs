/*
 * Picks Self or World as the frame a force is relative to.
 */
namespace Galnenix
{
	[System.Serializable]
	public enum RelativeForce
	{
		Self,
		World
	}
}
