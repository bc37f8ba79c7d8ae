/*
 * Collision enter, exit and stay handlers, each given the Collision and returning an IEnumerator,
 * so each can be iterated as a coroutine.
 */
using System.Collections;
using UnityEngine;

namespace Galnenix
{
	public interface IColliderMessage
	{
		IEnumerator OnCollisionEnter( Collision collision );


		IEnumerator OnCollisionExit( Collision collision );


		IEnumerator OnCollisionStay( Collision collision );
	}
}
