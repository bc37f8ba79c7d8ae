/*
 * Visibility, enable/disable and camera rendering handlers. Only OnPostRender returns an
 * IEnumerator, so it alone can be iterated as a coroutine.
 */
using System.Collections;

namespace Galnenix
{
	public interface IRenderMessage
	{
		void OnBecameVisible();

		void OnBecameInvisible();

		void OnEnable();
				
		void OnDisable();

		void OnPreCull();

		void OnPreRender();

		IEnumerator OnPostRender();

		void OnRenderObject();

		void OnWillRenderObject();
	}
}
