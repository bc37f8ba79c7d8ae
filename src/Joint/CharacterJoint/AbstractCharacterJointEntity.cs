/*
 * Base performer that runs Trigger on each CharacterJoint in its array and merges the outcomes
 * into one result.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractCharacterJointEntity : Performer
    {
        /// <summary>
        /// The array starts with one empty slot, which reaches Trigger as null.
        /// </summary>
        public CharacterJoint[] CharacterJointsToAffect = new CharacterJoint[1];
        protected abstract TriggerResult Trigger(CharacterJoint target);

        protected override TriggerResult OnActivatedByTrigger(object value)
        {
            // Success flags are ANDed and times are added. One failing joint fails the whole run,
            // and two joints taking 0.5 and 1.5 add 2 to the starting time.
            var result = new TriggerResult(this);
            foreach (CharacterJoint joint in CharacterJointsToAffect)
            {
                var nextResult = Trigger(joint);
                result.IsSuccessful &= nextResult.IsSuccessful;
                result.TimeToExecute += nextResult.TimeToExecute;
            }
            return result;
        }
    }
}
