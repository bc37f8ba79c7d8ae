/*
 * Trigger enter, exit and stay handlers, each given the other Collider.
 */
using UnityEngine;

namespace Galnenix
{
	public interface ITriggerMessage
	{
		void OnTriggerEnter( Collider other );

		void OnTriggerExit( Collider other );

		void OnTriggerStay( Collider other );
	}
}
