/*
 * A condition reports whether it is met, and its met state can be set from outside.
 */
namespace Galnenix
{
	public interface ICondition
	{
		bool IsConditionMet();

		void SetCondition( bool isConditionMet );
	}
}
