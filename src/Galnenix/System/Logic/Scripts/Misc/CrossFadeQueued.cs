using UnityEngine;

namespace Galnenix
{
    /// <summary>
    /// Used to cross fade an animation. SetInChange hold an array of these.
    /// </summary>
    [System.Serializable]
    public class CrossFadeQueued
    {
        public string Name;
        public float FadeLength;
        /// <summary>
        /// Defaults play at once and stop every other animation.
        /// </summary>
        public QueueMode QueueMode = QueueMode.PlayNow;
        public PlayMode Mode = PlayMode.StopAll;
    }
}
