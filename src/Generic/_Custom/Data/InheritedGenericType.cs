using UnityEngine;
using System;

namespace Galnenix
{
    /// <summary>
    /// Pairs whether a type derives from the triggerable generic base with the generic type it
    /// derives from.
    /// </summary>
    public class InheritedGenericType
    {
        private bool inheritsFromAbstractTriggerableGeneric; // Whether or not this class inherits from the triggerable generic base
        private Type genericType; // To what type does this class inherit from if it inherits?
                       // Provides shortcut so we don't have to get it later

        public bool InheritsFromAbstractTriggerableGeneric 
        {
            get { return inheritsFromAbstractTriggerableGeneric; }
            set { inheritsFromAbstractTriggerableGeneric = value; } 
        }
        public Type GenericType 
        {
            get { return genericType; }
            set { genericType = value; } 
        }

        public InheritedGenericType(bool inherits, Type type)
        {
            InheritsFromAbstractTriggerableGeneric = inherits;
            GenericType = type;
        }

        /// <summary>
        /// GenericType stays null with this constructor, so callers must check it before use.
        /// </summary>
        public InheritedGenericType(bool inherits)
        {
            InheritsFromAbstractTriggerableGeneric = inherits;
        }
    }
}
