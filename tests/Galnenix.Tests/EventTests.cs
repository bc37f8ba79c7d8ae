/*
 * Tests the event components. Each Target call adds an event of one type to a source object and
 * points it at a new conduit, so that conduit's count shows how often the event fired. The tests
 * drive events by activating objects, running simulated frames, setting stubbed Input or Network
 * state, and sending Unity messages by name with SendMessage, then compare the counts, often
 * several at once through Counts.
 */
using System;
using UnityEngine;
using Xunit;

public class EventTests : Scene
{
	/// <summary>Adds an event of type T to the source, targeting a new active EntityConduit whose count shows the event firing.</summary>
	static EntityConduit Target<T>(GameObject source, Action<T> set = null) where T : BaseEvent
	{
		var target = Make<EntityConduit>();
		Activate(target);
		Add<T>(source, e =>
		{
			e.GameObjectsToTrigger = new[] { target.gameObject };
			if (set != null)
				set(e);
		});
		return target;
	}

	[Fact]
	public void J1_LifecycleEvents()
	{
		var source = Object("Source");
		var awake = Target<AwakeEvent>(source);
		var start = Target<StartEvent>(source);
		var enable = Target<OnEnableEvent>(source);
		var destroyed = Target<OnDestroyEvent>(source);
		var destroy = Make<DestroyObject>(d => d.ObjectsToAffect = new UnityEngine.Object[] { source });
		Activate(destroy);

		// Activating the source runs Awake and OnEnable at once, while Start waits for a frame.
		source.active = true;
		Assert.Equal(new[] { 1, 0, 1 }, Counts(awake, start, enable));
		Host.RunFrames(3);
		Assert.Equal(new[] { 1, 1, 1 }, Counts(awake, start, enable));

		var onEnable = source.GetComponent<OnEnableEvent>();
		// Disabling does not fire OnEnable; enabling again does, which brings the count to 2.
		onEnable.enabled = false;
		Assert.Equal(1, Count(enable));
		onEnable.enabled = true;
		Assert.Equal(2, Count(enable));

		// Destruction is deferred: OnDestroy fires, and the object turns false, only after the
		// next frame.
		destroy.DoActivateTrigger(null);
		Assert.Equal(0, Count(destroyed));
		Host.RunFrames(1);
		Assert.Equal(1, Count(destroyed));
		Assert.False(source);
	}

	[Fact]
	public void J2_PerFrameEvents()
	{
		var source = Object();
		var update = Target<UpdateEvent>(source);
		var fixedUpdate = Target<FixedUpdateEvent>(source);
		var lateUpdate = Target<LateUpdateEvent>(source);
		var seen = Object();
		var renderer = Add<Renderer>(seen);
		var visible = Target<VisibleFixedUpdateEvent>(seen);
		source.active = seen.active = true;

		Host.RunFrames(3);
		Assert.Equal(new[] { 3, 3, 3, 0 }, Counts(update, fixedUpdate, lateUpdate, visible));

		renderer.isVisible = true;
		seen.SendMessage("OnBecameVisible");
		Host.RunFrames(2);
		Assert.Equal(2, Count(visible));

		renderer.isVisible = false;
		seen.SendMessage("OnBecameInvisible");
		Host.RunFrames(2);
		// Update keeps counting (3+2+2=7), while the visible count stays at 2 once the renderer is
		// invisible.
		Assert.Equal(new[] { 7, 2 }, Counts(update, visible));
	}

	[Fact]
	public void J3_RenderCallbacks()
	{
		var source = Object();
		var visible = Target<OnBecameVisibleEvent>(source);
		var invisible = Target<OnBecameInvisibleEvent>(source);
		var preRender = Target<OnPreRenderEvent>(source);
		var postRender = Target<OnPostRenderEvent>(source);
		var willRender = Target<OnWillRenderObjectEvent>(source);
		source.active = true;

		// OnPostRender is sent twice, which gives its count of 2.
		foreach (var message in new[] { "OnBecameVisible", "OnPreRender", "OnPostRender", "OnPostRender", "OnWillRenderObject" })
			source.SendMessage(message);
		Assert.Equal(new[] { 1, 0, 1, 2, 1 }, Counts(visible, invisible, preRender, postRender, willRender));
		source.SendMessage("OnBecameInvisible");
		Assert.Equal(new[] { 1, 1 }, Counts(visible, invisible));
	}

	[Fact]
	public void J4_ApplicationAndLevelEvents()
	{
		var source = Object();
		// With LevelToCheckFor set to 2, this event ignores the load of level 1.
		var levelTwo = Target<OnLevelIndexWasLoadedEvent>(source, e => e.LevelToCheckFor = 2);
		var anyLevel = Target<OnLevelWasLoadedEvent>(source);
		var focus = Target<OnApplicationFocusEvent>(source);
		var pause = Target<OnApplicationPauseEvent>(source);
		var quit = Target<OnApplicationQuitEvent>(source);
		var save = Target<SaveGameEvent>(source);
		var sender = Make<SendMessage>(s =>
		{
			s.MessageToSend = new Galnenix.Message { MethodName = "SaveGame" };
			s.GameObjectsToAffect.Add(source);
		});
		Activate(sender);
		source.active = true;

		source.SendMessage("OnLevelWasLoaded", 1);
		Assert.Equal(new[] { 0, 1 }, Counts(levelTwo, anyLevel));
		source.SendMessage("OnLevelWasLoaded", 2);
		Assert.Equal(new[] { 1, 2 }, Counts(levelTwo, anyLevel));

		source.SendMessage("OnApplicationFocus", true);
		source.SendMessage("OnApplicationPause", true);
		source.SendMessage("OnApplicationQuit");
		// Pause and quit fire at once, but focus is still 0 because the focus event acts frames
		// later.
		Assert.Equal(new[] { 0, 1, 1 }, Counts(focus, pause, quit));
		Host.RunFrames(1);
		Assert.Equal(0, Count(focus));
		Host.RunFrames(1);
		// Focus fires on the second frame after the message, not on the first.
		Assert.Equal(1, Count(focus));
		source.SendMessage("OnApplicationFocus", false);
		Host.RunFrames(2);
		// Losing focus fires nothing, so the count stays at 1.
		Assert.Equal(1, Count(focus));

		// The SendMessage performer calls SaveGame on the source, and the SaveGameEvent there
		// turns that call into one trigger.
		Assert.True(sender.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(1, Count(save));
	}

	[Fact]
	public void J5_TriggerVolumeAndContactEvents()
	{
		var push = Make<ChangeVelocity>(c =>
		{
			c.Velocity = Vector3.up;
			// The rigidbody list is empty, so the bodies pushed below can only come from the
			// forwarded event.
			c.RigidbodiesToAffect = new Rigidbody[0];
		});
		var outside = Make<EntityConduit>();
		var volume = Object("Volume");
		Add<OnTriggerInsideEvent>(volume, e =>
		{
			e.GameObjectsToTrigger = new[] { volume };
			// With forwardEvent set, the event passes on what entered, so push acts on that
			// object's rigidbody.
			SetField(e, "forwardEvent", true);
		});
		var inside = Add<TagIsInsideTrigger>(volume, c =>
		{
			c.Flag = false;
			c.GameObjectsToTriggerWhenTrue = new[] { push.gameObject };
			c.GameObjectsToTriggerWhenFalse = new[] { outside.gameObject };
		});
		var player = Object("Player", "Player");
		var body = Add<Rigidbody>(player);
		var collider = Add<BoxCollider>(player);
		var enemy = Make<BoxCollider>(null, "Enemy");
		Activate(push, outside, inside, collider, enemy);

		// An Enemy-tagged collider leaves the Player check false, so the false list fires outside
		// once and push does not fire.
		volume.SendMessage("OnTriggerEnter", enemy);
		Assert.False(inside.IsSatisfied);
		Assert.Equal(new[] { 1, 0 }, Counts(outside, push));
		volume.SendMessage("OnTriggerEnter", collider);
		Assert.True(inside.IsSatisfied);
		Assert.Equal(Vector3.up, body.velocity);

		var emitter = Object("Emitter");
		Add<OnParticleCollisionEvent>(emitter, e =>
		{
			e.GameObjectsToTrigger = new[] { push.gameObject };
			SetField(e, "forwardEvent", true);
		});
		var hit = Make<Rigidbody>();
		emitter.active = true;
		// The particle collision forwards the hit object, so push sets that object's rigidbody
		// velocity.
		emitter.SendMessage("OnParticleCollision", hit.gameObject);
		Assert.Equal(Vector3.up, hit.velocity);
	}

	[Fact]
	public void J6_TagFilteredTriggerEvents()
	{
		var volume = Object();
		var tags = new[] { "Player", "Ally" };
		var enter = Target<OnTagTriggerEnterEvent>(volume, e => e.TagsToCheck = tags);
		var stay = Target<OnTagTriggerStayEvent>(volume, e => e.TagsToCheck = tags);
		var exit = Target<OnTagTriggerExitEvent>(volume, e => e.TagsToCheck = tags);
		var enemy = Make<SphereCollider>(null, "Enemy");
		var ally = Make<SphereCollider>(null, "Ally");
		volume.active = true;

		// Enemy is not in the tag list, so none of the three events fire.
		foreach (var message in new[] { "OnTriggerEnter", "OnTriggerStay", "OnTriggerExit" })
			volume.SendMessage(message, enemy);
		Assert.Equal(new[] { 0, 0, 0 }, Counts(enter, stay, exit));
		volume.SendMessage("OnTriggerEnter", ally);
		Assert.Equal(new[] { 1, 0, 0 }, Counts(enter, stay, exit));
		volume.SendMessage("OnTriggerExit", ally);
		// Stay never fires because no OnTriggerStay is sent for the ally.
		Assert.Equal(new[] { 1, 0, 1 }, Counts(enter, stay, exit));
	}

	[Fact]
	public void J7_InputEvents()
	{
		var source = Object();
		var jump = new[] { "Jump" };
		var down = Target<ButtonDownEvent>(source, e => e.Inputs = jump);
		var held = Target<ButtonHeldEvent>(source, e => e.Inputs = jump);
		var up = Target<ButtonUpEvent>(source, e => e.Inputs = jump);
		var axis = Target<AxisEvent>(source);
		source.active = true;

		// An axis value of 0 counts as no input, so the axis event stays at 0.
		Input.SetAxis("Horizontal", 0);
		Input.SetButton("Jump", true);
		Host.RunFrames(3);
		// Down fires only on the first pressed frame, while held fires on all three.
		Assert.Equal(new[] { 1, 3, 0, 0 }, Counts(down, held, up, axis));
		Input.SetButton("Jump", false);
		Host.RunFrames(2);
		// The release fires up once, and held stops counting.
		Assert.Equal(new[] { 1, 3, 1, 0 }, Counts(down, held, up, axis));

		Input.SetAxis("Horizontal", 0.3f);
		// At 0.3 the axis event fires on each frame: 2.
		Host.RunFrames(2);
		Assert.Equal(2, Count(axis));
	}

	[Fact]
	public void J8_NetworkEvents()
	{
		var source = Object();
		var server = Target<Galnenix.OnServerInitializedEvent>(source);
		var connected = Target<OnConnectedToServerEvent>(source);
		var joined = Target<OnPlayerConnectedEvent>(source);
		var left = Target<OnPlayerDisconnectedEvent>(source);
		var failed = Target<OnFailedToConnectEvent>(source);
		var master = Target<OnFailedToConnectToMasterServerEvent>(source);
		source.active = true;

		source.SendMessage("OnServerInitialized");
		// The connection that AddConnection returns is passed as the player that joined.
		source.SendMessage("OnPlayerConnected", Network.AddConnection(10, 10));
		source.SendMessage("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
		source.SendMessage("OnFailedToConnectToMasterServer", NetworkConnectionError.ConnectionFailed);
		Assert.Equal(new[] { 1, 0, 1, 0, 1, 1 }, Counts(server, connected, joined, left, failed, master));
		source.SendMessage("OnConnectedToServer");
		// connections[0] is the player added above, now reported as leaving.
		source.SendMessage("OnPlayerDisconnected", Network.connections[0]);
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, Counts(server, connected, joined, left, failed, master));
	}
}
