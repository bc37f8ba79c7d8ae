/*
 * Tests Transform entities: placement and parenting, orientation, approaching a target each frame,
 * continuous and visibility-driven spinning, and the angle-wrapping helpers. Entities are built
 * inactive, chained through their trigger lists, and activated. They are then run by direct
 * DoActivateTrigger calls, or by StartEvent and UpdateEvent as Host advances frames of 0.02 s.
 * Some private fields are filled through SetField, as the engine's loading would do.
 */
using System.Collections.Generic;
using Galnenix;
using UnityEngine;
using Xunit;

public class TransformTests : Scene
{
	[Fact]
	public void J23_Placement()
	{
		var parent = Point(10, 0, 0);
		parent.eulerAngles = new Vector3(0, 90, 0);
		var item = Object("Item").transform;
		var detach = Make<DetachChildren>(d => d.TransformsToAffect.Add(parent));
		var teleport = Make<TeleportTransform>(t =>
		{
			t.Parent = parent;
			t.Position = new Vector3(1, 2, 3);
			t.Rotation = new Vector3(0, 45, 0);
			t.LocalScale = new Vector3(2, 2, 2);
			t.TransformsToAffect.Add(item);
			t.GameObjectsToTrigger = new[] { detach.gameObject };
		});
		// ClonePosition is given no position to copy, which is how the failure path further down
		// is reached.
		var clone = Make<ClonePosition>(c => { c.TransformsToAffect.Add(item); c.GameObjectsToTriggerWhenFailed = new[] { teleport.gameObject }; });
		var moves = Object("Moves");
		Add<ChangeParent>(moves, c => { c.Parent = parent; c.TransformsToAffect.Add(item); });
		Add<ChangeForward>(moves, c => { c.Forward = Vector3.right; c.TransformsToAffect.Add(item); });
		Add<TranslateTransform>(moves, t => { t.Translation = new Vector3(0, 0, 2); t.TransformsToAffect.Add(item); });
		Add<TranslateTransformRelativeTo>(moves, t => { t.Translation = new Vector3(0, 0, 1); t.RelativeTo = parent; t.TransformsToAffect.Add(item); });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { moves });
		Activate(detach, teleport, clone, start, moves.transform);

		// Parented in place, turned to +x, 2 forward along itself, 1 forward along the parent (which faces +x).
		Host.RunFrames(1);
		Assert.Same(parent, item.parent);
		Assert.Equal(new Vector3(3, 0, 0), item.position);

		// ClonePosition without a position fails; its failure list teleports, which then detaches the children.
		clone.DoActivateTrigger(null);
		// The values read back unchanged after DetachChildren, which keeps world placement, so the
		// teleport sets them in world space.
		Assert.Null(item.parent);
		Assert.Equal(new Vector3(1, 2, 3), item.position);
		Assert.Equal(45f, item.eulerAngles.y, 3);
		Assert.Equal(new Vector3(2, 2, 2), item.localScale);
	}

	[Fact]
	public void J24_Orientation()
	{
		var spun = Object("Spun").transform;
		spun.eulerAngles = new Vector3(0, 350, 0);
		var set = Object("Set").transform;
		set.eulerAngles = new Vector3(20, 0, 0);
		var increment = Make<IncrementEulerAngles>(i => { i.EulerAnglesIncrement = new Vector3(0, 20, 0); i.TransformsToAffect.Add(spun); });
		var change = Make<ChangeEulerAngles>(c => { c.EulerAngles = new Vector3(-1, 30, 400); c.TransformsToAffect.Add(set); });
		var changeLocal = Make<ChangeLocalEulerAngles>(c => { c.LocalEulerAngles = new Vector3(-1, -1, 400); c.TransformsToAffect.Add(spun); });
		var look = Make<LookAtMainCamera>(l => l.TransformsToAffect.Add(set));
		var rotate = Make<RotateTowards>(r => { r.MaxDelta = 30; r.RotateToward = set; r.TransformsToAffect.Add(Object("Turned").transform); });
		Activate(increment, change, changeLocal, look, rotate);

		increment.DoActivateTrigger(null);
		// 350 + 20 = 370, which reads back as 10.
		Assert.Equal(new Vector3(0, 10, 0), spun.eulerAngles);
		// A negative component keeps that axis; above 360 ChangeEulerAngles clamps to a whole turn, the local one wraps.
		change.DoActivateTrigger(null);
		// The -1 leaves x at 20, y becomes 30, and z = 400 is clamped to 360, which reads back as
		// 0.
		Assert.Equal(new Vector3(20, 30, 0), set.eulerAngles);
		changeLocal.DoActivateTrigger(null);
		// Spun starts at (0, 10, 0). Its two -1 axes stay as they are, and z = 400 wraps to 40.
		Assert.Equal(new Vector3(0, 10, 40), spun.localEulerAngles);

		// Without a camera tagged MainCamera, the trigger fails. With one at (-5, 0, 0), set,
		// which sits at the origin, turns to face -x.
		Assert.False(look.DoActivateTrigger(null).IsSuccessful);
		var camera = Make<Camera>(tag: "MainCamera");
		camera.transform.position = new Vector3(-5, 0, 0);
		Activate(camera);
		Assert.True(look.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(new Vector3(-1, 0, 0), set.forward);

		// 30 degrees a trigger towards the other Transform's facing, here a yaw of 270.
		rotate.DoActivateTrigger(null);
		// From a yaw of 0, the shorter way to 270 goes down past 360, so one step of 30 ends at
		// 330.
		Assert.Equal(330f, rotate.TransformsToAffect[0].eulerAngles.y, 3);
	}

	[Fact]
	public void J25_PerFrameApproach()
	{
		var goal = Point(8, 2, 4);
		goal.eulerAngles = new Vector3(0, 90, 0);
		Transform lerped = Object("Lerped").transform, stepped = Object("Stepped").transform, lerpedXYZ = Object("LerpedXYZ").transform;
		Transform turned = Object("Turned").transform, turnedXYZ = Object("TurnedXYZ").transform;
		var stepper = Object("Stepper");
		Add<LerpTowards>(stepper, l => { l.Speed = 25; l.PositionToLerpToward = goal; l.TransformsToAffect.Add(lerped); });
		Add<MoveTowardsXYZ>(stepper, m => { m.MoveToward = goal; m.MaxDeltaX = 50; m.MaxDeltaZ = 150; m.TransformsToAffect.Add(stepped); });
		Add<LerpTowardsXYZ>(stepper, l => { l.LerpToward = goal; l.SpeedX = 25; l.SpeedY = 0; l.SpeedZ = 50; l.TransformsToAffect.Add(lerpedXYZ); });
		Add<LerpRotation>(stepper, l => { l.Speed = 25; l.RotationToLerpToward = goal; l.TransformsToAffect.Add(turned); });
		var turnXYZ = Add<LerpRotationXYZ>(stepper, l => l.TransformsToAffect.Add(turnedXYZ));
		SetField(turnXYZ, "rotationToLerpToward", new Vector3(0, 0, 80));
		SetField(turnXYZ, "speed", 25f);
		var update = Make<UpdateEvent>(u => u.GameObjectsToTrigger = new[] { stepper });
		var move = Make<MoveTowards>(m => { m.MaxDelta = 0.5f; m.TransformsToAffect.Add(lerped); });
		Activate(update, move, stepper.transform);

		// Two frames of 0.02 s; a speed of 25 is half the way a frame.
		Host.RunFrames(2);
		// A speed of 25 × 0.02 s gives 0.5 per frame. Lerped goes to (4, 1, 2), then (6, 1.5, 3);
		// turned goes to a yaw of 45, then 67.5; turnedXYZ goes to z = 40, then 60 of its 80.
		Assert.Equal(new Vector3(6, 1.5f, 3), lerped.position);
		// MoveTowardsXYZ steps x by 50 × 0.02 = 1 and z by 150 × 0.02 = 3 per frame, stopping z at
		// 4. Y, whose max delta is not set, stays at 0.
		Assert.Equal(new Vector3(2, 0, 4), stepped.position);
		// SpeedZ 50 gives 50 × 0.02 = 1, the whole way in one frame, and SpeedY 0 keeps y at 0.
		Assert.Equal(new Vector3(6, 0, 4), lerpedXYZ.position);
		Assert.Equal(67.5f, turned.eulerAngles.y, 3);
		Assert.Equal(60f, turnedXYZ.eulerAngles.z, 3);

		// MoveTowards without a target fails; with one it goes the fraction MaxDelta of the way.
		Assert.False(move.DoActivateTrigger(null).IsSuccessful);
		move.MoveToward = goal;
		move.DoActivateTrigger(null);
		// Half of the remaining (2, 0.5, 1) is added to (6, 1.5, 3).
		Assert.Equal(new Vector3(7, 1.75f, 3.5f), lerped.position);
	}

	[Fact]
	public void Spinners_TurnOnlyWhileSwitchedOn()
	{
		var spun = Object("Spun").transform;
		var spinner = Make<ContinouslyIncrementEulerAngles>();
		SetField(spinner, "transformsToAffect", new List<Transform> { spun });
		SetField(spinner, "eulerAnglesIncrement", new Vector3(0, 0, 10));
		var visible = Object("Visible");
		var renderer = Add<Renderer>(visible);
		var seen = Add<IncrementEulerAnglesVisibleFixedUpdateEventPerformer>(visible, i => { i.EulerAnglesIncrement = new Vector3(0, 5, 0); i.TransformsToAffect.Add(visible.transform); });
		Activate(spinner, seen);

		// Each trigger switches the continuous increment on or off; the visible one turns only while seen.
		Host.RunFrames(2);
		spinner.DoActivateTrigger(null);
		renderer.isVisible = true;
		visible.SendMessage("OnBecameVisible");
		Host.RunFrames(3);
		spinner.DoActivateTrigger(null);
		visible.SendMessage("OnBecameInvisible");
		Host.RunFrames(2);
		// The spinner is off for the first 2 frames, on for the next 3 at 10 degrees a frame (30
		// in all), and off for the last 2. The visible one turns 5 degrees a frame only during the
		// 3 frames between the two messages (15 in all).
		Assert.Equal(30f, spun.eulerAngles.z, 3);
		Assert.Equal(15f, visible.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void AngleWrap_IntoZeroTo360()
	{
		// Through a Transform any wrap reads back the same; the helpers themselves must wrap.
		Assert.Equal(10f, 370f.ClampBetween0And360WithWrap());
		Assert.Equal(350f, (-10f).ClampBetween0And360WithWrap());
		Assert.Equal(0f, 720f.ClampBetween0And360WithWrap());
		// For x, 10 − 20 = −10 wraps to 350; for z, 355 + 10 = 365 wraps to 5.
		Assert.Equal(new Vector3(350, 0, 5), new Vector3(10, 0, 355).IncrementDegrees(new Vector3(-20, 0, 10)));
	}
}
