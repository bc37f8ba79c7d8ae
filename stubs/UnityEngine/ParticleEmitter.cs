// A stand-in for the Unity engine: a particle emitter keeps its settings and the energy left
// in each particle; Emit, Simulate and ClearParticles change the particle count. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		readonly List<float> energies = new List<float>();

		public bool enabled = true, emit = true, useWorldSpace = true, rndRotation;
		public float minSize = 0.1f, maxSize = 0.1f, minEnergy = 3, maxEnergy = 3, minEmission = 50, maxEmission = 50;
		public float emitterVelocityScale = 0.05f, angularVelocity, rndAngularVelocity;
		public Vector3 worldVelocity, localVelocity, rndVelocity;

		public int particleCount
		{
			get { return energies.Count; }
		}

		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color, float rotation, float angularVelocity)
		{
			energies.Add(energy);
		}

		public void ClearParticles()
		{
			energies.Clear();
		}

		/// <summary>Runs the emitter for the given seconds: it emits at its mean rate while emit is on, and particles die when their energy is spent.</summary>
		public void Simulate(float deltaTime)
		{
			if (emit)
				for (int i = (int)((minEmission + maxEmission) / 2 * deltaTime); i > 0; i--)
					energies.Add((minEnergy + maxEnergy) / 2 + deltaTime);
			for (int i = 0; i < energies.Count; i++)
				energies[i] -= deltaTime;
			energies.RemoveAll(energy => energy <= 0);
		}
	}
}
