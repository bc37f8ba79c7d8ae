/*
 * Base performer that runs Trigger on each Renderer in RenderersToAffect. Success flags are ANDed
 * and times are added, so one failing renderer fails the whole run.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractRendererPerformer : Performer
    {
        [OutgoingTarget]
        public Renderer[] RenderersToAffect = new Renderer[1];
		protected abstract TriggerResult Trigger(Renderer rendererToAffect);
        protected override TriggerResult OnActivatedByTrigger(object value)
        {
            var result = new TriggerResult(this);
            foreach (Renderer renderer in RenderersToAffect)
            {
                var nextResult = Trigger(renderer);
                result.IsSuccessful &= nextResult.IsSuccessful;
                result.TimeToExecute += nextResult.TimeToExecute;
            }
            return result;
        }
    }
}
