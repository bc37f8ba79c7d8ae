using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Extension methods for ParticleEmitter.
	/// </summary>
	public static class ParticleEmitterExtension
	{
		/// <summary>
		/// Enables or disables every ParticleEmitter on the emitter's GameObject and its children.
		/// </summary>
		public static void SetEnabledRecursively(this ParticleEmitter emitter, bool enabled)
		{
			foreach (var child in emitter.gameObject.GetComponentsInChildren<ParticleEmitter>())
				child.enabled = enabled;
		}
	}
}
