/*
 * Base for performers that switch a boolean state on renderers. Trigger passes a non-null renderer
 * to ToggleRenderer and returns the result built with 0f and false for null.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractRendererPerformerToggle : AbstractRendererPerformer
    {
        public ToggleType Toggle = ToggleType.Toggle;

        protected abstract bool GetCurrent(Renderer target);
		protected abstract TriggerResult SetCurrent(Renderer target, bool current);

		protected override TriggerResult Trigger (Renderer rendererToAffect)
		{
		    if (rendererToAffect != null)
		    {
		        return ToggleRenderer (rendererToAffect);
		    }
            return new TriggerResult(this, 0f, false);
		}
		/// <summary>
		/// Uses params so a single renderer or a whole GetComponents array can be passed. Each
		/// renderer's new value comes from its own current state, and every SetCurrent result is
		/// merged through AddResult.
		/// </summary>
		protected TriggerResult ToggleRenderer(params Renderer[] renderersToToggle)
        {
            var result = new TriggerResult(this);
            foreach (Renderer renderer in renderersToToggle)
            {
                bool current = GetCurrent(renderer);
                bool toggle = ToggleUtility.GetToggle(Toggle, current);
                result.AddResult(SetCurrent(renderer, toggle));
            }
            return result;
        }
    }
}
