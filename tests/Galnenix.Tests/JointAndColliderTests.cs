/*
 * Checks the joint and collider performers by placing several of them on one settings GameObject
 * and reaching them all at once through a StartEvent or a trigger list. Each test then compares
 * the joint or collider fields Unity exposes. In every test one more performer aims at a null
 * slot, an empty entry or a value the engine computes. Its failure list is observed through a
 * counted LogDebug or through a follow-up performer whose effect is asserted.
 */
using Galnenix;
using UnityEngine;
using Xunit;

public class JointAndColliderTests : Scene
{
	/// <summary>
	/// Turns Unity's SoftJointLimit into a tuple so one Assert.Equal compares all four fields. The
	/// full name is needed because Galnenix also declares a SoftJointLimit and both namespaces are
	/// imported.
	/// </summary>
	static (float, float, float, float) Values(UnityEngine.SoftJointLimit limit)
	{
		return (limit.limit, limit.spring, limit.damper, limit.bounciness);
	}

	[Fact]
	public void J33_JointHingeAndSpringSettings()
	{
		// The hinge starts with useLimits on, so the Off toggle has a change to show.
		var hinge = Add<HingeJoint>(Object("Hinge"), h => h.useLimits = true);
		var spring = Add<SpringJoint>(Object("Spring"));
		var body = Make<Rigidbody>();
		var hingeSettings = Object("HingeSettings");
		Add<ChangeHingeJointSpring>(hingeSettings, s => { s.Spring = 10; s.Damper = 2; s.TargetPosition = 45; s.HingeJointsToAffect = new[] { hinge }; });
		Add<ChangeHingeJointsLimits>(hingeSettings, l => { l.JointLimits = new HingeJointLimits { Min = -30, Max = 60, MinBounce = 0.1f, MaxBounce = 0.2f }; l.HingeJointsToAffect = new[] { hinge }; });
		// The motor toggle keeps its default toggle type and is expected to turn useMotor on.
		Add<ToggleHingeJointUseMotor>(hingeSettings, t => t.HingeJointsToAffect = new[] { hinge });
		Add<ToggleHingeJointUseLimits>(hingeSettings, t => { t.Toggle = ToggleType.Off; t.HingeJointsToAffect = new[] { hinge }; });
		var breakForce = Make<ChangeJointBreakForce>(b => { b.BreakForce = 500; b.JointsToAffect = new Joint[] { hinge, spring }; b.GameObjectsToTrigger = new[] { hingeSettings }; });
		var maxDistance = Make<ChangeSpringJointMaxDistance>(m => { m.MaxDistance = 3; m.SpringJointsToAffect = new[] { spring }; });
		// connect lists the spring and a null joint and routes its failure list to maxDistance,
		// which is how spring.maxDistance reaches 3 below.
		var connect = Make<ChangeConnectedBody>(c => { c.ConnectedBody = body; c.JointsToAffect = new Joint[] { spring, null }; c.GameObjectsToTriggerWhenFailed = new[] { maxDistance.gameObject }; });
		Activate(breakForce, maxDistance, connect, hingeSettings.transform);

		// The break force on both joints, then the hinge's settings down its chain.
		breakForce.DoActivateTrigger(null);
		Assert.Equal((500f, 500f), (hinge.breakForce, spring.breakForce));
		Assert.Equal((10f, 2f, 45f), (hinge.spring.spring, hinge.spring.damper, hinge.spring.targetPosition));
		Assert.Equal((-30f, 60f, 0.1f, 0.2f), (hinge.limits.min, hinge.limits.max, hinge.limits.minBounce, hinge.limits.maxBounce));
		Assert.True(hinge.useMotor);
		Assert.False(hinge.useLimits);

		// A null joint among the targets: the others still connect, and the failure list fires.
		connect.DoActivateTrigger(null);
		Assert.Same(body, spring.connectedBody);
		Assert.Equal(3f, spring.maxDistance);
	}

	[Fact]
	public void J34_ConfigurableAndCharacterDrivesMotionsLimits()
	{
		var joint = Add<ConfigurableJoint>(Object("Configurable"));
		var character = Add<CharacterJoint>(Object("Character"));
		// One drive and one limit are shared by every performer, so each joint field checked below
		// should show the same 50, 3, 7 and 45, 2, 1, 0.5 values.
		var drive = new ConfigurableJointDrive { MaximumForce = 50, Mode = JointDriveMode.Position, PositionDamper = 3, PositionSpring = 7 };
		var limit = new Galnenix.SoftJointLimit { Limit = 45, Spring = 2, Damper = 1, Bounciness = 0.5f };
		var settings = Object("Settings");
		Add<ChangeConfigurableJointXDrive>(settings, d => { d.Drive = drive; d.ConfigurableJointsToAffect = new[] { joint }; });
		// The Z-drive performer takes its drive through JointDrive rather than Drive, yet the
		// joint ends up with the same settings as the X drive.
		Add<ChangeConfigurableJointZDrive>(settings, d => { d.JointDrive = drive; d.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ConfigurableJointSlerpDrive>(settings, d => { d.Drive = drive; d.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeConfigurableJointAngularXMotion>(settings, m => { m.Motion = ConfigurableJointMotion.Limited; m.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeConfigrableJointLinearLimit>(settings, l => { l.SoftJointLimit = limit; l.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeCharacterJointSwing1Limit>(settings, l => { l.SoftJointLimit = limit; l.CharacterJointsToAffect = new[] { character }; });
		// All six performers sit on settings, so the StartEvent's first frame applies them
		// together.
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { settings });
		var refused = Make<ChangeConfigurableJointYDrive>(d => d.Drive = drive);
		Activate(start, refused, settings.transform);

		Host.RunFrames(1);
		// Each Galnenix drive field maps onto Unity's JointDrive: Mode to mode, MaximumForce to
		// maximumForce, and PositionDamper and PositionSpring likewise.
		foreach (var set in new[] { joint.xDrive, joint.zDrive, joint.slerpDrive })
			Assert.Equal((JointDriveMode.Position, 50f, 3f, 7f), (set.mode, set.maximumForce, set.positionDamper, set.positionSpring));
		Assert.Equal(ConfigurableJointMotion.Limited, joint.angularXMotion);
		Assert.Equal((45f, 2f, 1f, 0.5f), Values(joint.linearLimit));
		Assert.Equal((45f, 2f, 1f, 0.5f), Values(character.swing1Limit));

		// A performer left with its default single empty entry has no joint to drive.
		Assert.False(refused.DoActivateTrigger(null).IsSuccessful);
		// The Y drive keeps its zero maximum force, so the failed run wrote nothing to the joint.
		Assert.Equal(0f, joint.yDrive.maximumForce);
	}

	[Fact]
	public void J35_ConfigurableAndCharacterTargetsAxesProjection()
	{
		var joint = Add<ConfigurableJoint>(Object("Configurable"));
		var character = Add<CharacterJoint>(Object("Character"));
		var settings = Object("Settings");
		Add<ChangeConfigurableJointTargetPosition>(settings, t => { t.TargetPosition = new Vector3(1, 2, 3); t.ConfigurableJointsToAffect = new[] { joint }; });
		// The target rotation is given as Euler angles and is expected back on the joint as
		// Quaternion.Euler(0, 90, 0).
		Add<ChangeConfigurableJointTargetRotation>(settings, t => { t.TargetRotation = new Vector3(0, 90, 0); t.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeConfigurableJointSecondaryAxis>(settings, a => { a.SecondaryAxis = Vector3.forward; a.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeConfigurableJointProjectionMode>(settings, p => { p.ProjectionMode = JointProjectionMode.PositionAndRotation; p.ConfigurableJointsToAffect = new[] { joint }; });
		Add<ChangeConfigurableJointProjectionDistance>(settings, p => { p.ProjectionDistance = 0.5f; p.ConfigurableJointsToAffect = new[] { joint }; });
		// This toggle flips the joint: the start frame turns configuredInWorldSpace on, and the
		// direct call below turns it off again.
		var worldSpace = Add<ToggleConfigurableJointConfiguredInWorldSpace>(settings, t => t.ConfigurableJointsToAffect = new[] { joint });
		Add<ChangeCharacterJointSwingAxis>(settings, s => { s.SwingAxis = Vector3.right; s.CharacterJointsToAffect = new[] { character }; });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { settings });
		// Joint still gets Slerp despite the null entry after it. The null fires the failure list
		// once, which is counted on the LogDebug.
		var driveMode = Make<ChangeConfigurableJointRotationDriveMode>(r => { r.RotationDriveMode = RotationDriveMode.Slerp; r.ConfigurableJointsToAffect = new[] { joint, null }; });
		var failed = Make<LogDebug>();
		driveMode.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		Activate(start, driveMode, failed, settings.transform);

		Host.RunFrames(1);
		Assert.Equal(new Vector3(1, 2, 3), joint.targetPosition);
		Assert.Equal(Quaternion.Euler(0, 90, 0), joint.targetRotation);
		Assert.Equal(Vector3.forward, joint.secondaryAxis);
		Assert.Equal((JointProjectionMode.PositionAndRotation, 0.5f), (joint.projectionMode, joint.projectionDistance));
		Assert.True(joint.configuredInWorldSpace);
		Assert.Equal(Vector3.right, character.swingAxis);
		worldSpace.DoActivateTrigger(null);
		Assert.False(joint.configuredInWorldSpace);

		driveMode.DoActivateTrigger(null);
		Assert.Equal(RotationDriveMode.Slerp, joint.rotationDriveMode);
		Assert.Equal(1, Count(failed));
	}

	[Fact]
	public void J36_ColliderShapeAndMaterial()
	{
		var shapes = Object("Shapes");
		// Only the box gets a PhysicMaterial of its own, and it is the collider whose material and
		// shared material are compared below.
		var box = Add<BoxCollider>(shapes, b => b.sharedMaterial = new PhysicMaterial());
		var sphere = Add<SphereCollider>(shapes);
		var capsule = Add<CapsuleCollider>(shapes);
		var mesh = Add<MeshCollider>(shapes);
		var shape = new Mesh();
		var settings = Object("Settings");
		Add<ChangeBoxColliderSize>(settings, c => { c.Size = new Vector3(2, 3, 4); c.BoxCollidersToAffect = new[] { box }; });
		Add<ChangeSphereColliderRadius>(settings, c => { c.Radius = 1.5f; c.SphereCollidersToAffect = new[] { sphere }; });
		Add<ChangeCapsuleColliderHeight>(settings, c => { c.Height = 4; c.CapsuleColliders = new[] { capsule }; });
		Add<ChangeMeshColliderSharedMesh>(settings, c => { c.SharedMesh = shape; c.MeshCollidersToAffect = new[] { mesh }; });
		Add<ToggleMeshColliderConvex>(settings, t => t.MeshCollidersToAffect = new[] { mesh });
		Add<ChangeColliderMaterial>(settings, m => { m.Material = new PhysicColliderMaterial { Bounciness = 0.8f }; m.CollidersToAffect = new Collider[] { box }; });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { settings });
		var failed = Make<LogDebug>();
		var sharedChange = Make<ChangeColliderSharedMaterial>(m =>
		{
			m.SharedMaterial = new PhysicColliderMaterial { DynamicFriction = 0.3f };
			// The targets are the sphere, the box and a null slot. The box's shared material takes
			// the 0.3 dynamic friction, and the run fires failed once.
			m.CollidersToAffect = new Collider[] { sphere, box, null };
			m.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		});
		Activate(start, failed, sharedChange, settings.transform);

		Host.RunFrames(1);
		Assert.Equal(new Vector3(2, 3, 4), box.size);
		Assert.Equal((1.5f, 4f), (sphere.radius, capsule.height));
		Assert.Same(shape, mesh.sharedMesh);
		Assert.True(mesh.convex);
		// The collider's own material changes; the shared one it was copied from does not.
		Assert.Equal(0.8f, box.material.bounciness);
		Assert.Equal(0f, box.sharedMaterial.bounciness);

		sharedChange.DoActivateTrigger(null);
		Assert.Equal(0.3f, box.sharedMaterial.dynamicFriction);
		// failed is also the bounds performer's failure target, so its count goes from 1 to 2
		// there.
		Assert.Equal(1, Count(failed));

		// The engine computes a collider's bounds: setting them changes nothing, so it fails.
		var bounds = Make<ChangeColliderBounds>(b =>
		{
			b.Bounds = new Galnenix.Bounds { Size = Vector3.one };
			b.CollidersToAffect = new Collider[] { box };
			b.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		});
		Activate(bounds);
		bounds.DoActivateTrigger(null);
		Assert.Equal(2, Count(failed));
	}
}
