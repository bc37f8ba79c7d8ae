/*
 * Base performer that calls Trigger on every listed Transform. When an activation carries a value,
 * it also calls Trigger on the Transform that value resolves to. All outcomes are merged into one
 * result with AddResult.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Galnenix
{
	public abstract class AbstractTransformPerformer : Performer
	{
        [OutgoingTarget]
        public List<Transform> TransformsToAffect = new List<Transform>();

		protected abstract TriggerResult Trigger (Transform target);

        protected override TriggerResult OnActivatedByTrigger(object value = null)
        {
            var result = new TriggerResult(this);

            foreach (var transformToAffect in TransformsToAffect)
            {
                result.AddResult(Trigger(transformToAffect));
            }

            // A null value adds nothing. A value that TransformUtility cannot turn into a
            // Transform adds the result built with 0f and false to the merged result.
            if (value != null)
            {
                result.AddResult(TriggerValue(value));
            }

            return result;    
        }

        private TriggerResult TriggerValue(object value = null)
        {
            Transform transform = TransformUtility.GetTransform(value);
            if (transform != null)
            {
                return Trigger(transform);
            }
            return new TriggerResult(this, 0f, false);
        }
	}
}
