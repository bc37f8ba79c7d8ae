using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: EVENT]
/// 
/// Activates an event when a particle collides with a collider.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Particle Collision")]
[GalnenixLogicMenu("Event/Particle Collision")]
public class OnParticleCollisionEvent : BaseEvent
{
    /// <summary>
    /// Triggers the event which activates its targets.
    /// </summary>
    /// <param name="other">The object that was collided with.</param>
    public void OnParticleCollision(GameObject other)
    {
        // Placed on the particle system's object, other is the hit collider's object. Placed on
        // the collider's object, other is the particle system's object.
        this.ActivateEvent(other);
    }
}
