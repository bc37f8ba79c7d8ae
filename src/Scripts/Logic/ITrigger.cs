/*
 * Combines the trigger, collider, joint, render and network handler interfaces with update-loop,
 * startup, controller-hit, particle and level-load handlers, so one implementation covers them
 * all.
 */
using UnityEngine;

namespace Galnenix
{
	public interface ITrigger : ITriggerMessage, IColliderMessage, IJointMessage, IRenderMessage, INetworkMessage
	{
		void Update();

		void LateUpdate();

		void FixedUpdate();

		void Awake();

		void Start();

		void OnControllerColliderHit( ControllerColliderHit hit );

		void OnParticleCollision( GameObject other );

		void OnLevelWasLoaded( int level );
	}
}
