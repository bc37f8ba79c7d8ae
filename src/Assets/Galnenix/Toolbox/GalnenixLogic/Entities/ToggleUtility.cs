/*
 * Maps a toggle mode and the current state to the new boolean state.
 */
namespace Galnenix
{
    public static class ToggleUtility
    {
        public static bool GetToggle(ToggleType toggle, bool current)
        {
            switch (toggle)
            {
                case ToggleType.Off:
                    return false;
                case ToggleType.On:
                    return true;
                case ToggleType.Toggle:
                    return !current;
                // Any value outside Off, On and Toggle, such as an integer cast to the enum, falls
                // back to off.
                default:
                    return false;
            }
        }
    }
}
