/*
 * Base performer that calls Trigger for each int in NetworkGroupIds, which starts as one entry of
 * 0. Any failure fails the combined result, and times are added together.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractGroupIdEntity : Performer
	{
		[OutgoingTarget]
        public int[] NetworkGroupIds = new int[1];
		protected abstract TriggerResult Trigger (int target);
        protected override TriggerResult OnActivatedByTrigger(object value)
        {
            var result = new TriggerResult(this);
            foreach (int networkId in NetworkGroupIds)
            {
                var nextResult = Trigger(networkId);
                result.IsSuccessful &= nextResult.IsSuccessful;
                result.TimeToExecute += nextResult.TimeToExecute;
            }
            return result;
        }
	}
}
