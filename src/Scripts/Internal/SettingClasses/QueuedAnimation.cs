/*
 * Serializable animation name with wrap, queue and play modes, each left at its enum's default
 * value.
 */
namespace Galnenix
{
    using System;
    using UnityEngine;

    [Serializable]
    public class QueuedAnimation
    {
        public string Name;
        public WrapMode WrapMode;
        public QueueMode QueueMode;
        public PlayMode PlayMode;
    }
}
