/*
 * Changes a boolean state on each target condition by reading the current value through
 * GetCurrent, letting ToggleUtility turn the Toggle setting and that value into a new one, and
 * writing it with SetCurrent.
 */
using Galnenix;

public abstract class AbstractConditionToggle : AbstractConditionEntity
{
	public ToggleType Toggle = ToggleType.Toggle;
	
	protected abstract bool GetCurrent(AbstractCondition target);
	
	protected abstract TriggerResult SetCurrent(AbstractCondition target, bool current);
	
	protected override TriggerResult Trigger(AbstractCondition condition)
	{
		if(condition != null)
		{
			return ToggleEntity(condition);
		}
		// A null condition is skipped and reported as a failure.
		return new TriggerResult(this, 0, false);
	}
	
	protected TriggerResult ToggleEntity(AbstractCondition generic)
	{
		bool current = GetCurrent(generic);
		bool toggle = ToggleUtility.GetToggle(Toggle, current);
		return SetCurrent(generic, toggle);
	}
}
