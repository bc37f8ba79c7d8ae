/*
 * Serializable pair of player and group numbers, neither range-checked.
 */
namespace Galnenix
{
    using System;

    [Serializable]
    public class PlayerGroup
    {
        public int Player;
        public int Group;
    }
}
