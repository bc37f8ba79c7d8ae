/*
 * Performer that assigns the BindPoses array to each live Mesh. A missing mesh gets the result
 * built with 0f and false.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Bind Poses")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Bind Poses")]
    public class ChangeBindPoses : AbstractMeshPerformer
    {
        public Matrix4x4[] BindPoses;
		
		protected override TriggerResult Trigger (Mesh meshToAffect)
		{
			if (meshToAffect)
			{
				meshToAffect.bindposes = BindPoses;
				return new TriggerResult(this);
			}
            return new TriggerResult(this, 0f, false);
		}
    }
}
