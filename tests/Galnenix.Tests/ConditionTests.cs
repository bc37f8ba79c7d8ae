/*
 * Tests conditions by setting the stubbed Application, Input, Network or scene state and then
 * calling Branch, which reports whether the true list or the false list fired. Branch wires fresh
 * conduits on every call, so the same condition can be checked again after the state changes.
 */
using System.Linq;
using Galnenix;
using UnityEngine;
using Xunit;

public class ConditionTests : Scene
{
	/// <summary>Wires the condition's true and false lists to new conduits, triggers it, and tells which list fired.</summary>
	static bool Branch(AbstractCondition condition)
	{
		var whenTrue = Make<EntityConduit>();
		var whenFalse = Make<EntityConduit>();
		condition.GameObjectsToTriggerWhenTrue = new[] { whenTrue.gameObject };
		condition.GameObjectsToTriggerWhenFalse = new[] { whenFalse.gameObject };
		Activate(whenTrue, whenFalse, condition);
		condition.DoActivateTrigger(null);
		// Exactly one of the two lists must fire on each trigger.
		Assert.Equal(1, Count(whenTrue) + Count(whenFalse));
		return Count(whenTrue) == 1;
	}

	[Fact]
	public void J11_ApplicationState()
	{
		var level = Make<LoadedLevelName>(c => c.LevelNames = new[] { "Menu", "Level1" });
		Application.loadedLevelName = "Level1";
		Assert.True(Branch(level));
		Application.loadedLevelName = "Other";
		Assert.False(Branch(level));

		var joystick = Make<JoystickConnectedCondition>(c => c.JoysticsToCheck = new[] { "Pad" });
		// Only the names given to the stub count as connected; "Wheel" alone leaves "Pad" missing.
		UnityEngine.Input.SetJoystickNames("Wheel");
		Assert.False(Branch(joystick));
		UnityEngine.Input.SetJoystickNames("Wheel", "Pad");
		Assert.True(Branch(joystick));
		// The test host counts as the editor.
		Assert.True(Branch(Make<IsEditor>()));
	}

	[Fact]
	public void J12_IntegerRanges()
	{
		// 3 lies within 1 to 5, and 6 does not.
		var loaded = Make<LoadedLevel>(c => { c.Minimum = 1; c.Maximum = 5; });
		Application.loadedLevel = 3;
		Assert.True(Branch(loaded));
		Application.loadedLevel = 6;
		Assert.False(Branch(loaded));

		// Only a minimum is set: 1 falls below 2, and 4 passes.
		var count = Make<LevelCount>(c => c.Minimum = 2);
		Application.levelCount = 1;
		Assert.False(Branch(count));
		Application.levelCount = 4;
		Assert.True(Branch(count));
	}

	[Fact]
	public void J13_FlagAndCooldown()
	{
		var flag = Make<ConditionFlag>(c => c.Flag = false);
		Assert.False(Branch(flag));
		flag.SetCondition(true);
		Assert.True(Branch(flag));

		var cooldown = Make<CooldownCondition>(c => c.CooldownTime = 2);
		// With a 2-second cooldown the trace is as follows. At 0 the check is true and starts the
		// cooldown. At 1 it is false. At 2.5 it is true because 2.5 seconds have passed since 0.
		// At 3.5 it is false because only 1 second has passed since 2.5.
		var results = new[] { 0f, 1f, 2.5f, 3.5f }.Select(time =>
		{
			Host.RunUntil(time);
			return Branch(cooldown);
		}).ToArray();
		Assert.Equal(new[] { true, false, true, false }, results);
	}

	[Fact]
	public void J14_TriggerOccupancy()
	{
		var volume = Object("Volume");
		var conditions = new AbstractTriggerCondition[]
		{
			Add<TagIsInsideTrigger>(volume, c => c.TagsToCheck = new[] { "Player" }),
			Add<TagEnteredTrigger>(volume, c => c.TagsToCheck = new[] { "Player" }),
			Add<NameIsInsideTrigger>(volume, c => c.NamesToCheck = new[] { "Hero" }),
			Add<NameEnteredTrigger>(volume, c => c.NamesToCheck = new[] { "Hero" })
		};
		// Every condition starts false, so only the trigger messages can make it true.
		foreach (var condition in conditions)
			condition.Flag = false;
		var hero = Add<BoxCollider>(Object("Hero", "Player"));
		var stranger = Add<BoxCollider>(Object("Stranger", "Enemy"));
		volume.active = true;

		volume.SendMessage("OnTriggerEnter", hero);
		Assert.All(conditions, condition => Assert.True(condition.IsSatisfied));
		// A stranger leaving changes nothing.
		volume.SendMessage("OnTriggerExit", stranger);
		Assert.All(conditions, condition => Assert.True(condition.IsSatisfied));
		volume.SendMessage("OnTriggerExit", hero);
		// After the hero leaves, the "is inside" conditions turn false while the "entered" ones
		// stay true, so an entry is remembered after the exit.
		Assert.Equal(new[] { false, true, false, true }, conditions.Select(condition => condition.IsSatisfied));
		Assert.False(Branch(conditions[0]));
		Assert.True(Branch(conditions[1]));
	}

	[Fact]
	public void J15_SceneState()
	{
		var position = Object("Position").transform;
		var match = Object("Match").transform;
		// Offsets of at most 0.09 on each axis count as the same position; 0.15 on y does not.
		match.position = new Vector3(0.05f, -0.05f, 0.09f);
		var same = Make<SamePosition>(c => { c.Position = position; c.PositionToMatch = match; });
		Assert.True(Branch(same));
		match.position = new Vector3(0, 0.15f, 0);
		Assert.False(Branch(same));

		var renderers = new[] { Make<Renderer>(), Make<Renderer>() };
		var shadows = Make<CastShadowsCondition>(c => c.RenderersToCheck = renderers);
		Assert.True(Branch(shadows));
		// One renderer without shadows makes the whole list false.
		renderers[1].castShadows = false;
		Assert.False(Branch(shadows));
	}

	[Fact]
	public void J16_NetworkState()
	{
		Network.AddConnection(50, 20);
		Network.AddConnection(80, 300);
		var average = Make<AveragePingCondition>(c => { c.PlayerIds = new[] { 0, 1 }; c.Maximum = 100; });
		var last = Make<LastPingCondition>(c => { c.PlayerIds = new[] { 0 }; c.Maximum = 100; });
		Assert.True(Branch(average));
		Assert.True(Branch(last));
		last.PlayerIds = new[] { 1 };
		// Player 1's 300 is what fails the last-ping check against a maximum of 100.
		Assert.False(Branch(last));
		last.PlayerIds = new[] { 2 };
		// An id with no connection gives false rather than an error.
		Assert.False(Branch(last));

		var address = Make<HavePublicAddressCondition>();
		Assert.False(Branch(address));
		Network.havePublicAddress = true;
		Assert.True(Branch(address));
	}
}
