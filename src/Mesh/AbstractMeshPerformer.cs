/*
 * Base performer that runs Trigger on each Mesh in MeshsToAffect and merges the results. Success
 * flags are ANDed, times are added, and a yield instruction is carried forward.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractMeshPerformer : Performer
    {
        [OutgoingTarget]
        public Mesh[] MeshsToAffect = new Mesh[1];
		protected abstract TriggerResult Trigger(Mesh meshToAffect);
        protected override TriggerResult OnActivatedByTrigger(object value)
        {
            var result = new TriggerResult(this);
            foreach (Mesh mesh in MeshsToAffect)
            {
                var nextResult = Trigger(mesh);
                result.IsSuccessful &= nextResult.IsSuccessful;
                result.TimeToExecute += nextResult.TimeToExecute;
                // A later non-null YieldInstruction replaces an earlier one. If meshes A and B
                // both yield, B's instruction is kept, and a null from B keeps A's.
                result.YieldInstruction = nextResult.YieldInstruction ?? result.YieldInstruction;
            }
            return result;
        }
    }
}
