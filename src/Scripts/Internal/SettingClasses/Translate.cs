/*
 * Serializable translation request: a transform, an offset vector and a space that defaults to
 * Self.
 */
namespace Galnenix {

    using System;
    using UnityEngine;

    [Serializable]
    public class Translate
    {
        public Transform Transform;
        public Vector3 Translation;
        public Space RelativeTo = Space.Self;
    }
}
