/*
 * Groups the application pause, focus and quit handlers; pause returns an IEnumerator, so it can
 * be iterated as a coroutine.
 */
using System.Collections;
using UnityEngine;

namespace Galnenix
{
	public interface IApplicationMessage
	{
		IEnumerator OnApplicationPause();

		void OnApplicationFocus();

		void OnApplicationQuit();
	}
}
