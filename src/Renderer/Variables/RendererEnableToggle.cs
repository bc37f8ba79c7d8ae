/*
 * Performer that sets Renderer.enabled according to the Toggle setting. It can optionally apply
 * the same rule to renderers further down the transform hierarchy.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Renderer/Renderer Enable Toggle")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Renderer Enable Toggle")]
	public class RendererEnableToggle : AbstractRendererPerformerToggle
    {
        /// <summary>
        /// When true, SetCurrent also walks the target's children after setting its own renderer.
        /// </summary>
        public bool AffectChildrenRecursively = false;

        protected override bool GetCurrent(Renderer target)
        {
            return target.enabled;
        }

        protected override TriggerResult SetCurrent(Renderer target, bool current)
        {
            target.enabled = current;
            var result = new TriggerResult(this);
            if (AffectChildrenRecursively)
            {
                AffectChildren(target, result); 
            }
            return result;
        }

        /// <summary>
        /// Walks the direct children of target and toggles their renderers through ToggleRenderer.
        /// That call reaches SetCurrent, which calls this method again for each renderer, so the
        /// walk continues through the hierarchy.
        /// </summary>
        private void AffectChildren(Component target, TriggerResult result)
        {
            var transform = target.transform;
            int count = transform.GetChildCount();
            for (int i = 0; i < count; i++)
            {
                var child = transform.GetChild(i);
                Renderer[] renderers = child.GetComponents<Renderer>();
                result.AddResult(ToggleRenderer(renderers));
                // The walk only steps into a child that has no Renderer here. A child that has
                // renderers already had its subtree walked through SetCurrent, and stepping in
                // again would visit that subtree twice.
                if (renderers.Length == 0)
                    AffectChildren(child, result);
            }  
        }
	}
}
