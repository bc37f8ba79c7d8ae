/*
 * Toggles whether the target rigidbody takes part in collision detection, reading and writing
 * detectCollisions for the base toggle logic; SetCurrent has no failure path.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Detect Collisions")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Detect Collisions", GalnenixLogicEntityNotification.New)]
public class DetectCollisionsToggle : AbstractRigidbodyToggle
{
    protected override bool GetCurrent(Rigidbody target)
    {
        return target.detectCollisions;
    }

    protected override TriggerResult SetCurrent(Rigidbody target, bool current)
    {
        target.detectCollisions = current;

        return new TriggerResult(this);
    }
}
