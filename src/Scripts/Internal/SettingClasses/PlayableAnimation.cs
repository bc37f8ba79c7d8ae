/*
 * Serializable pairing of an animation name with a play mode, which defaults to StopAll.
 */
namespace Galnenix
{
    using System;
    using UnityEngine;

    [Serializable]
    public class PlayableAnimation
    {
        public string Name;
        public PlayMode Mode = PlayMode.StopAll;
    }
}
