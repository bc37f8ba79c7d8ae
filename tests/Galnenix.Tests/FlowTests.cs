/*
 * Drives chains of Galnenix events and performers through simulated time with Host.RunUntil and
 * Host.RunFrames, then checks trigger counts, physics state and returned results. Each test builds
 * components with Make or Add, sets their fields in a lambda, and passes them to Activate before
 * anything is triggered. Triggering then comes either from a StartEvent within the first frame or
 * from a direct DoActivateTrigger call. Count and Counts read how often each listed component has
 * fired, in argument order.
 */
using System.Linq;
using Galnenix;
using UnityEngine;
using Xunit;

public class FlowTests : Scene
{
	[Fact]
	public void J9_ChainingConduitsAndDelays()
	{
		// The chain: start fires wait and scheduled together; wait reaches change after 1.5 s, and
		// scheduled reaches early after 0.5 s and late after 1 s, each entry timed on its own.
		var body = Make<Rigidbody>();
		var change = Make<ChangeVelocity>(c => { c.Velocity = new Vector3(0, 5, 0); c.RigidbodiesToAffect = new[] { body }; });
		var wait = Make<WaitForTimeToPass>(w => { w.SecondsToWait = 1.5f; w.GameObjectsToTrigger = new[] { change.gameObject }; });
		var early = Make<EntityConduit>();
		var late = Make<EntityConduit>();
		var scheduled = Make<ScheduledConduit>(s => s.ScheduledGameObjectsToTrigger = new[]
		{
			new ScheduledGameObject { GameObjectsToTrigger = new[] { early.gameObject }, SecondsToWait = 0.5f },
			new ScheduledGameObject { GameObjectsToTrigger = new[] { late.gameObject }, SecondsToWait = 1 }
		});
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { wait.gameObject, scheduled.gameObject });
		Activate(body, change, wait, early, late, scheduled, start);

		Host.RunUntil(0.5f);
		// The expected 1, 0, 0 shows that wait has fired by 0.5 s while even the 0.5 s scheduled
		// entry is still pending at that moment.
		Assert.Equal(new[] { 1, 0, 0 }, Counts(wait, early, late));
		Host.RunUntil(1.5f);
		Assert.Equal(new[] { 1, 1 }, Counts(early, late));
		// By 1.5 s both scheduled entries have fired, but the 1.5 s wait has not yet reached
		// change: the velocity becomes (0, 5, 0) only one frame later.
		Assert.Equal(Vector3.zero, body.velocity);
		Host.RunFrames(1);
		Assert.Equal(new Vector3(0, 5, 0), body.velocity);

		var pulsed = Make<EntityConduit>();
		var pulse = Make<PulseConduit>(p => { p.PulseInSeconds = 0.5f; p.GameObjectsToAffect = new[] { pulsed.gameObject }; p.GameObjectsToTrigger = new[] { early.gameObject }; });
		Activate(pulsed, pulse);
		// The first call starts pulsing with a 0.5 s period, and pulsed is hit three times by 2.6
		// s. Early, on the pulse's trigger list, stays at 1.
		pulse.DoActivateTrigger(null);
		Host.RunUntil(2.6f);
		Assert.Equal(new[] { 3, 1 }, Counts(pulsed, early));
		// The second call stops the loop: pulsed stays at 3 through 4 s, while early rises from 1
		// to 3.
		pulse.DoActivateTrigger(null);
		Host.RunUntil(4);
		Assert.Equal(new[] { 3, 3 }, Counts(pulsed, early));

		var callBack = Make<CallBack>(c => { c.GameObjectsToTrigger = new[] { early.gameObject }; c.GameObjectsToTriggerWhenFailed = new[] { late.gameObject }; });
		Activate(callBack);
		// With no call-back objects set, the call-back takes its failure list: late goes from 1 to
		// 2 and early stays at 3.
		callBack.DoActivateTrigger(null);
		Assert.Equal(new[] { 3, 2 }, Counts(early, late));
		SetField(callBack, "ObjectsToCallBack", new[] { pulsed.gameObject });
		// With pulsed as its call-back object, pulsed and early both go from 3 to 4, and late, on
		// the failure list, stays at 2.
		callBack.DoActivateTrigger(null);
		Assert.Equal(new[] { 4, 4, 2 }, Counts(pulsed, early, late));

		// Off and on again within one pulse: the old loop ends, the new one pulses alone.
		pulse.DoActivateTrigger(null);
		pulse.DoActivateTrigger(null);
		pulse.DoActivateTrigger(null);
		Host.RunUntil(4.8f);
		Assert.Equal(7, Count(pulsed));
	}

	[Fact]
	public void J10_DispatchRules()
	{
		var parent = Object("Parent");
		var conduit = Add<EntityConduit>(parent);
		var wait = Add<WaitForTimeToPass>(parent);
		var child = Object("Child");
		child.transform.parent = parent.transform;
		var inChild = Add<EntityConduit>(child);
		var inactive = Make<EntityConduit>();
		// The targets are a null slot, a GameObject never passed to Activate, and parent. The
		// expected 1, 1, 0, 0 means only the entities on parent itself fire, wait among them,
		// while inChild on the child does not.
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { null, inactive.gameObject, parent });
		Activate(conduit, inChild, start);

		Host.RunFrames(1);
		Assert.Equal(new[] { 1, 1, 0, 0 }, Counts(conduit, wait, inChild, inactive));
		// Both lookups keep component order within a GameObject. GetEntitiesInChildren lists the
		// parent's entities before the child's, and GetEntitiesInParents lists the child's first.
		Assert.Equal(new Entity[] { conduit, wait, inChild }, EntityUtility.GetEntitiesInChildren(parent));
		Assert.Equal(new Entity[] { inChild, conduit, wait }, EntityUtility.GetEntitiesInParents(child));
		Assert.Empty(EntityUtility.GetEntitiesInChildren(inactive.gameObject));

		// Outside the editor an entity has no properties object, yet triggering it still succeeds.
		Application.isEditor = false;
		var built = Make<EntityConduit>();
		Activate(built);
		Host.RunFrames(1);
		Assert.Null(built.GetProperties());
		Assert.True(built.DoActivateTrigger(null).IsSuccessful);
	}

	[Fact]
	public void J22_ForwardedValueTargeting()
	{
		var failed = Make<EntityConduit>();
		var actors = Object("Actors");
		Add<ChangeVelocity>(actors, c =>
		{
			c.Velocity = new Vector3(0, 0, 3);
			c.RigidbodiesToAffect = new Rigidbody[0];
			c.GameObjectsToTriggerWhenFailed = new[] { failed.gameObject };
		});
		Add<IncrementEulerAngles>(actors, t => t.EulerAnglesIncrement = new Vector3(0, 90, 0));
		var volume = Object("Volume");
		var enter = Add<OnTagTriggerEnterEvent>(volume, e =>
		{
			e.GameObjectsToTrigger = new[] { actors };
			// With forwardEvent set, the entering collider is passed on, so the actors' performers
			// work on that collider's objects rather than on their own empty lists.
			SetField(e, "forwardEvent", true);
		});
		var player = Object("Player", "Player");
		var body = Add<Rigidbody>(player);
		var foot = Object("Foot", "Player");
		foot.transform.parent = player.transform;
		var collider = Add<SphereCollider>(foot);
		var wall = Make<BoxCollider>(null, "Player");
		Activate(failed, body, collider, wall, enter, actors.transform);

		// The foot collider sits on a child of player: the velocity lands on player's Rigidbody
		// above it, while the 90° turn goes to foot's own transform.
		volume.SendMessage("OnTriggerEnter", collider);
		Assert.Equal(new Vector3(0, 0, 3), body.velocity);
		Assert.Equal(90, foot.transform.eulerAngles.y, 3);
		Assert.Equal(0, player.transform.eulerAngles.y, 3);
		Assert.Equal(0, Count(failed));

		// The wall has no Rigidbody, so the velocity change fails and fires failed, but the
		// rotation still applies to the wall.
		volume.SendMessage("OnTriggerEnter", wall);
		Assert.Equal(90, wall.transform.eulerAngles.y, 3);
		Assert.Equal(1, Count(failed));
	}

	[Fact]
	public void TriggerResult_AddResult_AndsSuccessSumsWaitsAndHandsOnTheYield()
	{
		var self = Make<EntityConduit>();
		// Trace: the waits 1 + 0.5 + 0.25 sum to 1.75, and the WaitForSeconds and the bare result
		// add no time. The one false result makes the whole false, and the yield instruction is
		// kept as the same object.
		var result = new TriggerResult(self, 1);
		result.AddResult(new TriggerResult(self, 0.5f));
		Assert.True(result.IsSuccessful);
		result.AddResult(new TriggerResult(self, 0.25f, false));
		var wait = new WaitForSeconds(1);
		result.AddResult(new TriggerResult(self, wait));
		result.AddResult(new TriggerResult(self));
		Assert.False(result.IsSuccessful);
		Assert.Equal(1.75f, result.TimeToExecute);
		Assert.Same(wait, result.YieldInstruction);
	}

	[Fact]
	public void ToggleUtility_GetToggle_OnOffToggle()
	{
		// On and Off ignore the current state; Toggle returns its negation.
		Assert.True(ToggleUtility.GetToggle(ToggleType.On, false));
		Assert.True(ToggleUtility.GetToggle(ToggleType.On, true));
		Assert.False(ToggleUtility.GetToggle(ToggleType.Off, true));
		Assert.False(ToggleUtility.GetToggle(ToggleType.Toggle, true));
		Assert.True(ToggleUtility.GetToggle(ToggleType.Toggle, false));
	}

	[Fact]
	public void GetTargetProperty_GrowsItsList()
	{
		var properties = Make<EntityConduit>().GetProperties();
		properties.XPosition = 100;
		// Asking for index 2 grows the list to three entries, and a repeat call returns the stored
		// instance. From XPosition 100 the entries hold 500, 700 and 900.
		var first = properties.GetTargetProperty(0);
		var third = properties.GetTargetProperty(2);
		Assert.Same(first, properties.TargetProperties[0]);
		Assert.Same(third, properties.GetTargetProperty(2));
		Assert.Equal(new[] { 500f, 700f, 900f }, properties.TargetProperties.Select(p => p.XPosition));
	}
}
