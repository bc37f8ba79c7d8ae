/*
 * Condition met only when JoysticsToCheck is non-empty and Input.IsJoystickConnected returns true
 * for it. The state is checked fresh on each query, so SetConditionState does nothing.
 */
namespace Galnenix
{
    [GalnenixLogicMenu("Condition/Input/Joystick Connected")]
    [UnityEngine.AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Input/Joystick Connected")]
    public class JoystickConnectedCondition : AbstractCondition
    {
        public string[] JoysticsToCheck;
        protected override bool IsConditionSatisfied()
        {
            if (!JoysticsToCheck.IsNullOrEmpty())
            {
                return Input.IsJoystickConnected(JoysticsToCheck);
            }
            return false;
        }

        protected override void SetConditionState(bool isConditionMet) { }
    }
}
