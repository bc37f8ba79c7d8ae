/*
 * A condition that tracks whether any camera renders this object's renderer. Unity's visibility
 * callbacks set it, and SetConditionState can override it until the next callback arrives.
 */
namespace Galnenix
{
    public class IsVisibleCondition : AbstractCondition
    {
        private bool isVisible;

        protected override bool IsConditionSatisfied()
        {
            return isVisible;
        }

        protected override void SetConditionState(bool isConditionMet)
        {
            isVisible = isConditionMet;
        }

        void OnBecameVisible()
        {
            isVisible = true;
        }

        void OnBecameInvisible()
        {
            isVisible = false;
        }
    }
}
