/*
 * Tests particle and mesh entities by chaining them: each entity is built inactive, linked through
 * its success and failure trigger lists, and activated with the others. One DoActivateTrigger call
 * then starts the chain, and the test checks the end state it leaves.
 */
using UnityEngine;
using Xunit;

public class ParticleAndMeshTests : Scene
{
	[Fact]
	public void J37_ParticleEmitters()
	{
		var emitter = Make<ParticleEmitter>();
		var sparks = Add<ParticleEmitter>(Object("Sparks"));
		sparks.transform.parent = emitter.transform;
		var toggle = Make<ToggleParticleEmitterEnable>(t => { t.AffectChildrenRecursively = true; t.ParticleEmittersToAffect = new[] { emitter }; });
		var simulate = Make<SimulateParticles>(s => { s.Time = 0.5f; s.ParticleEmittersToAffect = new[] { emitter }; s.GameObjectsToTrigger = new[] { toggle.gameObject }; });
		var rate = Make<ChangeParticleEmitterMaxEmission>(r => { r.MaxEmission = 150; r.ParticleEmittersToAffect = new[] { emitter }; r.GameObjectsToTrigger = new[] { simulate.gameObject }; });
		var clear = Make<ClearParticles>(c => c.ParticleEmittersToAffect = new[] { emitter });
		var emit = Make<EmitParticles>(e =>
		{
			e.Particle = new Galnenix.Particle { Energy = 1 };
			e.ParticleEmittersToAffect = new[] { sparks, null };
			e.GameObjectsToTrigger = new[] { toggle.gameObject };
			e.GameObjectsToTriggerWhenFailed = new[] { clear.gameObject };
		});
		Activate(emitter, sparks, toggle, simulate, rate, clear, emit);

		// Runs rate, then simulate, then toggle. The toggle also disables sparks because it
		// affects children recursively and sparks is parented under emitter.
		rate.DoActivateTrigger(null);
		Assert.Equal(150, emitter.maxEmission);
		Assert.Equal(50, emitter.particleCount);
		Assert.False(emitter.enabled);
		Assert.False(sparks.enabled);

		// The null target makes emit fail after it has emitted into sparks, so only the failure
		// list runs. Clear empties emitter, and toggle is not run again, so its count stays at 1.
		emit.DoActivateTrigger(null);
		Assert.Equal(1, sparks.particleCount);
		Assert.Equal(0, emitter.particleCount);
		Assert.Equal(1, Count(toggle));
	}

	[Fact]
	public void J38_MeshData()
	{
		Mesh triangle = new Mesh(), combined = new Mesh();
		var normals = Make<RecalculateNormalsOfMesh>(n => n.MeshsToAffect = new[] { triangle });
		var triangles = Make<ChangeMeshTriangles>(t => { t.Triangles = new[] { 0, 1, 2 }; t.MeshsToAffect = new[] { triangle }; t.GameObjectsToTrigger = new[] { normals.gameObject }; });
		var vertices = Make<ChangeMeshVertices>(v =>
		{
			v.Vertices = new[] { Vector3.zero, Vector3.right, Vector3.up };
			v.MeshsToAffect = new[] { triangle };
			v.GameObjectsToTrigger = new[] { triangles.gameObject };
		});
		var bounds = Make<RecalculateBoundsOfMesh>(b => b.MeshsToAffect = new[] { combined });
		// This is the identity apart from m23, a shift of 2 along z, so the second copy of the
		// triangle lies at z = 2.
		var moved = new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m23 = 2 };
		var combine = Make<CombineMeshes>(c =>
		{
			c.CombineInstance = new[] { new CombineInstance { mesh = triangle, transform = Matrix4x4.identity }, new CombineInstance { mesh = triangle, transform = moved } };
			c.MeshsToAffect = new[] { combined };
			c.GameObjectsToTrigger = new[] { bounds.gameObject };
		});
		Activate(normals, triangles, vertices, bounds, combine);

		vertices.DoActivateTrigger(null);
		Assert.Equal(new[] { Vector3.forward, Vector3.forward, Vector3.forward }, triangle.normals);
		combine.DoActivateTrigger(null);
		// Two triangles of three vertices each give indices 0 to 5. The bounds span x and y from 0
		// to 1 and z from 0 to 2, hence a center of (0.5, 0.5, 1) and a size of (1, 1, 2).
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, combined.triangles);
		Assert.Equal(new Vector3(0.5f, 0.5f, 1), combined.bounds.center);
		Assert.Equal(new Vector3(1, 1, 2), combined.bounds.size);

		// With nothing to combine, the trigger fails, the combined mesh keeps its six vertices,
		// and bounds does not run a second time.
		combine.CombineInstance = new CombineInstance[0];
		Assert.False(combine.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(6, combined.vertices.Length);
		Assert.Equal(1, Count(bounds));
	}
}
