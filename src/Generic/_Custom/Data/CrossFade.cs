/*
 * Serializable cross-fade settings, a fade length and a PlayMode that defaults to StopAll.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class CrossFade
    {
        public string Name; // Animation name
        public float FadeLength;
        public PlayMode Mode = PlayMode.StopAll;
    }
}
