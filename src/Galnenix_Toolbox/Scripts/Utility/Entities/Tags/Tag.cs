using UnityEngine;
using Galnenix;

namespace Galnenix
{
    [System.Serializable]
    public class Tag
    {
        /// <summary>
        /// ##BEGIN##
        /// ##DocBegin##
        /// The name of the tag to check when it's entered.
        /// ##DocEnd##
        /// ##DefValue:Player##
        /// ##OwnerRequired:True##
        /// ##Galnenix.UseTagSelectorAttribute##
        /// </summary>
        [UseTagSelector]
        public string TagToCheck = "Player";

        /// <summary>
        /// Kept parameterless for serialization.
        /// </summary>
        public Tag () { }
    }
}
