/*
 * Tests rigidbody entities: property setters, toggles, forces and sleep, movement per physics
 * step, and movement along curves over time. Each test builds inactive entities, links them
 * through their success and failure trigger lists, and activates them. Then it either calls
 * DoActivateTrigger directly or lets StartEvent or UpdateEvent drive them while Host runs frames
 * or advances to a given time. Results are read from the Rigidbody or Transform, from
 * IsSuccessful, and from Count, the number of times an entity ran.
 */
using System;
using Galnenix;
using UnityEngine;
using Xunit;

public class RigidbodyTests : Scene
{
	[Fact]
	public void J17_RigidbodyVariables()
	{
		var body = Make<Rigidbody>();
		var settings = Object("Settings");
		Add<ChangeMaxAngularVelocity>(settings, m => { m.MaxAngularVelocity = -5; m.RigidbodiesToAffect = new[] { body }; });
		Add<ChangeRigidbodyRotation>(settings, r => { r.Rotation = new Vector3(0, 90, 0); r.RigidbodiesToAffect = new[] { body }; });
		var drag = Make<ChangeDrag>(d => { d.Drag = 2; d.RigidbodiesToAffect = new[] { body }; d.GameObjectsToTrigger = new[] { settings }; });
		var failed = Make<ChangeVelocity>(v => { v.Velocity = Vector3.up; v.RigidbodiesToAffect = new[] { body }; });
		var done = Make<LogDebug>();
		var density = Make<SetDensity>(d =>
		{
			d.Density = 3;
			d.RigidbodiesToAffect = new[] { body, null };
			d.GameObjectsToTrigger = new[] { done.gameObject };
			d.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		});
		Activate(body, drag, failed, done, density, settings.transform);

		// Drag triggers the Settings GameObject, so both components on it run. The negative
		// maximum angular velocity is expected to end up as 0.
		drag.DoActivateTrigger(null);
		Assert.Equal(2f, body.drag);
		Assert.Equal(0f, body.maxAngularVelocity);
		Assert.Equal(90f, body.rotation.eulerAngles.y, 3);

		// A null entry among the bodies: the others still change, the failure list fires.
		density.DoActivateTrigger(null);
		Assert.Equal(3f, body.mass);
		Assert.Equal(Vector3.up, body.velocity);
		// A velocity equal to up shows that the failure list ran ChangeVelocity, and done staying
		// at 0 shows that the success list did not run.
		Assert.Equal(0, Count(done));
	}

	[Fact]
	public void J18_RigidbodyToggles()
	{
		var body = Make<Rigidbody>(b => b.isKinematic = true);
		var toggles = Object("Toggles");
		var gravity = Add<UseGravityToggle>(toggles, t => t.RigidbodiesToAffect = new[] { body });
		Add<IsKinematicToggle>(toggles, t => { t.Toggle = ToggleType.On; t.RigidbodiesToAffect = new[] { body }; });
		Add<DetectCollisionsToggle>(toggles, t => { t.Toggle = ToggleType.Off; t.RigidbodiesToAffect = new[] { body }; });
		var freeze = Make<FreezeRotationToggle>(t => { t.Toggle = ToggleType.On; t.RigidbodiesToAffect = new[] { body, null }; });
		var failed = Make<LogDebug>();
		freeze.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { toggles });
		Activate(body, start, freeze, failed, toggles.transform);

		// StartEvent fires on the first frame and runs all three toggles on one GameObject. The
		// test expects each run of UseGravityToggle, left at its default Toggle, to invert
		// useGravity: false after this frame, then true again after the direct trigger below.
		Host.RunFrames(1);
		Assert.False(body.useGravity);
		Assert.True(body.isKinematic);
		Assert.False(body.detectCollisions);
		gravity.DoActivateTrigger(null);
		Assert.True(body.useGravity);

		// The null entry still lets the real body freeze, but the run counts as failed and runs
		// LogDebug once.
		freeze.DoActivateTrigger(null);
		Assert.True(body.freezeRotation);
		Assert.Equal(1, Count(failed));
	}

	[Fact]
	public void J19_ForcesAndSleep()
	{
		var body = Make<Rigidbody>(b => b.mass = 2);
		var push = Make<AddForce>(f => { f.RigidbodiesToAffect = new[] { body }; f.Force = new RigidbodyForce { ForceToApply = new Vector3(0, 4, 0), Mode = ForceMode.Impulse }; });
		var spin = Make<AddTorque>(t => { t.RigidbodiesToAffect = new[] { body }; t.RigidbodyForce = new RigidbodyForce { ForceToApply = new Vector3(0, 0, 3), Mode = ForceMode.VelocityChange }; });
		var blast = Make<AddExplosionForce>(e => { e.RigidbodiesToAffect = new[] { body }; e.ExplosionForce = new ExplosionForce { Force = 6, Position = new Vector3(-1, 0, 0), Mode = ForceMode.VelocityChange }; });
		var sleep = Make<Sleep>(s => s.RigidbodiesToAffect = new[] { body });
		var wake = Make<WakeUp>(w => w.RigidbodiesToAffect = new[] { body });
		Activate(body, push, spin, blast, sleep, wake);

		// Log captures and drops whatever push prints. With a mass of 2, the impulse of 4 up adds
		// 4 / 2 = 2 to y. The velocity-change torque gives (0, 0, 3) whatever the mass, and the
		// explosion at (-1, 0, 0) is expected to push the body at the origin by 6 along +x.
		Log(() => push.DoActivateTrigger(null));
		spin.DoActivateTrigger(null);
		blast.DoActivateTrigger(null);
		Assert.Equal(new Vector3(6, 2, 0), body.velocity);
		Assert.Equal(new Vector3(0, 0, 3), body.angularVelocity);

		// A negative force or a negative radius makes the trigger fail without changing the
		// velocity.
		blast.ExplosionForce.Force = -1;
		Assert.False(blast.DoActivateTrigger(null).IsSuccessful);
		blast.ExplosionForce = new ExplosionForce { Force = 6, Radius = -1 };
		Assert.False(blast.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(new Vector3(6, 2, 0), body.velocity);

		// Wake fails on a body that is awake, and sleep fails on one that is already asleep.
		// Putting the body to sleep zeroes its velocity.
		Assert.False(wake.DoActivateTrigger(null).IsSuccessful);
		Assert.True(sleep.DoActivateTrigger(null).IsSuccessful);
		Assert.True(body.IsSleeping());
		Assert.Equal(Vector3.zero, body.velocity);
		Assert.False(sleep.DoActivateTrigger(null).IsSuccessful);
		Assert.True(wake.DoActivateTrigger(null).IsSuccessful);
		Assert.False(body.IsSleeping());
	}

	[Fact]
	public void J20_PerStepMovement()
	{
		var goal = Point(3, 0, 0);
		goal.eulerAngles = new Vector3(0, 90, 0);
		var body = Make<Rigidbody>(b => b.rotation = Quaternion.Euler(0, 10, 0));
		var stepper = Object("Stepper");
		Add<MoveRigidbodyTowards>(stepper, m => { m.MaxDelta = 5; m.MoveToward = goal; m.RigidbodiesToAffect = new[] { body }; });
		Add<MoveRotateRigidbodyTowards>(stepper, m => { m.MaxDelta = 2 * Mathf.Deg2Rad; m.RotateToward = goal; m.RigidbodiesToAffect = new[] { body }; });
		var update = Make<UpdateEvent>(u => u.GameObjectsToTrigger = new[] { stepper });
		var turn = Make<IncrementMoveRotate>(i => { i.AnglesIncrement = new Vector3(0, 15, 0); i.RigidbodiesToAffect = new[] { body }; });
		var place = Make<MovePosition>(m => { m.Position = goal; m.RigidbodiesToAffect = new[] { body }; });
		Activate(body, update, turn, place, stepper.transform);

		// 10 frames of 0.02 s: 5 units/s towards the goal, and 2 degrees of yaw a step.
		Host.RunFrames(10);
		// 10 frames are 0.2 s, and 0.2 s at 5 units/s gives 1 unit along +x. The yaw goes from 10
		// through 10 steps of 2 degrees to 30, since MaxDelta is given in radians as 2 * Deg2Rad.
		Assert.Equal(new Vector3(1, 0, 0), body.position);
		Assert.Equal(30f, body.rotation.eulerAngles.y, 3);

		// One trigger adds all 15 degrees at once, taking the yaw from 30 to 45. A zero increment
		// counts as a failure.
		turn.DoActivateTrigger(null);
		Assert.Equal(45f, body.rotation.eulerAngles.y, 3);
		turn.AnglesIncrement = Vector3.zero;
		Assert.False(turn.DoActivateTrigger(null).IsSuccessful);

		place.DoActivateTrigger(null);
		Assert.Equal(goal.position, body.position);
		// Without a Position Transform, MovePosition fails.
		place.Position = null;
		Assert.False(place.DoActivateTrigger(null).IsSuccessful);
	}

	[Fact]
	public void J21_MovementOverTime()
	{
		Transform first = Point(1, 0, 0), second = Point(1, 2, 0);
		Rigidbody lerped = Make<Rigidbody>(), sined = Make<Rigidbody>();
		var done = Make<ChangeVelocity>(v => { v.Velocity = Vector3.one; v.RigidbodiesToAffect = new[] { lerped }; });
		var failed = Make<LogDebug>();
		var lerp = Make<LerpRigidbodyTowardsOverTime>(l => { l.RigidbodiesToAffect = new[] { lerped }; l.PositionsToLerpToward = new[] { first, second }; l.GameObjectsToTrigger = new[] { done.gameObject }; });
		var sinerp = Make<SinerpRigidbodyTowardsOverTime>(s => { s.RigidbodiesToAffect = new[] { sined }; s.PositionsToLerpToward = new[] { first, second }; s.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject }; });
		Activate(lerped, sined, done, failed, lerp, sinerp);

		lerp.DoActivateTrigger(null);
		sinerp.DoActivateTrigger(null);
		// Each leg takes one second: the first goes from the origin to first, the second on to
		// second. Halfway through the first leg, the linear mover is at x = 0.5 and the sine one
		// at sin(0.5 × π/2) ≈ 0.7071.
		Host.RunUntil(0.5f);
		Host.RunFrames(1);
		Assert.Equal(0.5f, lerped.position.x, 4);
		Assert.Equal(0.7071f, sined.position.x, 4);
		Host.RunUntil(1f);
		Host.RunFrames(1);
		Assert.Equal(first.position, lerped.position);
		Assert.Equal(first.position, sined.position);
		// At exactly 2 s, done has not run yet. It runs in the next frame, once both legs are
		// complete, through the lerp's success list.
		Host.RunUntil(2f);
		Assert.Equal(0, Count(done));
		Host.RunFrames(1);
		Assert.Equal(second.position, lerped.position);
		Assert.Equal(second.position, sined.position);
		Assert.Equal(1, Count(done));

		// An empty list of positions fails and runs the failure list.
		sinerp.PositionsToLerpToward = new Transform[0];
		sinerp.DoActivateTrigger(null);
		Assert.Equal(1, Count(failed));
	}

	[Theory]
	[InlineData(typeof(HermiteRigidbodyTowardsOverTime), 0.352f)]
	[InlineData(typeof(CoserpRigidbodyTowardsOverTime), 0.19098f)]
	[InlineData(typeof(BerpRigidbodyTowardsOverTime), 0.93238f)]
	[InlineData(typeof(SmoothStepRigidbodyTowardsOverTime), 0.31744f)]
	public void MoveCurves_AtFortyPercentAndEnd(Type curve, float atFortyPercent)
	{
		var body = Make<Rigidbody>();
		var end = Point(1, 0, 0);
		// The mover is held as its base type, so the curve's own PositionsToLerpToward field is
		// set by name through SetField.
		var mover = (AbstractRigidbodyPerformer)Object("Mover").AddComponent(curve);
		mover.RigidbodiesToAffect = new[] { body };
		SetField(mover, "PositionsToLerpToward", new[] { end });
		Activate(body, mover);

		mover.DoActivateTrigger(null);
		Host.RunUntil(0.4f);
		Host.RunFrames(1);
		// With a one-second leg, t = 0.4. Hermite gives 3t² − 2t³ = 0.48 − 0.128 = 0.352, Coserp
		// gives 1 − cos(0.4 × π/2) ≈ 0.19098, and SmoothStep gives 6t⁵ − 15t⁴ + 10t³ = 0.31744.
		Assert.Equal(atFortyPercent, body.position.x, 4);
		Host.RunUntil(1f);
		Host.RunFrames(1);
		Assert.Equal(end.position, body.position);
	}

	[Fact]
	public void MoveCurves_TransformAndRotationOverTime()
	{
		Transform first = Point(2, 0, 0), second = Point(2, 0, 4), facing = Point(0, 0, 0);
		facing.eulerAngles = new Vector3(0, 90, 0);
		var moved = Object("Moved").transform;
		var turned = Object("Turned").transform;
		var done = Make<LogDebug>();
		var lerp = Make<LerpTowardsOverTime>(l => { l.TransformsToAffect.Add(moved); l.PositionsToLerpToward = new[] { first, second }; });
		var turn = Make<LerpRotationOverTime>(l => { l.TransformsToAffect.Add(turned); l.RotationToLerpToward = facing; l.TimeItTakesToLerp = 2; l.GameObjectsToTrigger = new[] { done.gameObject }; });
		Activate(done, lerp, turn);

		lerp.DoActivateTrigger(null);
		turn.DoActivateTrigger(null);
		// At 1.5 s, the linear mover is halfway along its second one-second leg, from (2, 0, 0) to
		// (2, 0, 4), so it sits at (2, 0, 2). The rotation, set to take 2 s, is at 0.75 × 90 =
		// 67.5 degrees and has not yet run done.
		Host.RunUntil(1.5f);
		Host.RunFrames(1);
		Assert.Equal(new Vector3(2, 0, 2), moved.position);
		Assert.Equal(67.5f, turned.eulerAngles.y, 3);
		Assert.Equal(0, Count(done));
		Host.RunUntil(2f);
		Host.RunFrames(1);
		Assert.Equal(second.position, moved.position);
		Assert.Equal(90f, turned.eulerAngles.y, 3);
		Assert.Equal(1, Count(done));

		// Without a target rotation, the trigger fails.
		turn.RotationToLerpToward = null;
		Assert.False(turn.DoActivateTrigger(null).IsSuccessful);
	}
}
