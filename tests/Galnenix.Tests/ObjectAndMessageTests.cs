/*
 * Checks InstantiateObject, DestroyObject and the message performers. Clones are positioned,
 * parented and handed to their own trigger list, and destroyed objects vanish only once the frame
 * ends. SendMessage, SendMessageUpwards and SendBroadcast reach the expected SaveGameEvent
 * components in a small hierarchy.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ObjectAndMessageTests : Scene
{
	[Fact]
	public void J43_ObjectLifecycle()
	{
		var prefab = Add<Renderer>(Object("Crate"));
		var spawn = Object("Spawn").transform;
		spawn.position = new Vector3(3, 0, 1);
		spawn.rotation = Quaternion.Euler(0, 90, 0);
		var shelf = Object("Shelf").transform;
		shelf.position = new Vector3(1, 0, 0);
		var hide = Make<GameObjectRendererEnableToggle>(t => t.Toggle = Galnenix.ToggleType.Off);
		var make = Make<InstantiateObject>(i =>
		{
			i.ObjectsToAffect = new Object[] { prefab.gameObject };
			i.Position = new Galnenix.InstantiatePosition { PositionToInstantiateAt = spawn };
			i.Parent = shelf;
		});
		// hide acts on the clone rather than the prefab: the clone's renderer ends up off while
		// the prefab's stays on.
		SetField(make, "gameObjectsToTriggerWithInstantiated", new List<GameObject> { hide.gameObject });
		Activate(prefab, hide, make);

		make.DoActivateTrigger(null);
		// The clone is found as shelf's first child. It keeps the prefab's name with no suffix and
		// takes spawn's position and rotation.
		var clone = shelf.GetChild(0).gameObject;
		Assert.Equal("Crate", clone.name);
		Assert.Equal(new Vector3(3, 0, 1), clone.transform.position);
		Assert.True(clone.transform.rotation == spawn.rotation);
		Assert.False(clone.renderer.enabled);
		Assert.True(prefab.enabled);

		var destroy = Make<DestroyObject>(d => d.ObjectsToAffect = new Object[] { clone, null });
		Activate(destroy);
		// The null entry fails the run, yet the clone is still destroyed; it stays alive until the
		// frame ends.
		Assert.False(destroy.DoActivateTrigger(null).IsSuccessful);
		Assert.True(clone);
		Host.RunFrames(1);
		Assert.False(clone);
		Assert.Equal(0, shelf.GetChildCount());
	}

	[Fact]
	public void InstantiateObject_DropsItselfFromTheTargetsOfTheClone()
	{
		var prefab = Add<Renderer>(Object("Crate"));
		var make = Make<InstantiateObject>(i => i.ObjectsToAffect = new Object[] { prefab.gameObject });
		var hide = Make<GameObjectRendererEnableToggle>(t => t.Toggle = Galnenix.ToggleType.Off);
		var targets = new List<GameObject> { make.gameObject, hide.gameObject };
		// The list is passed by reference, so the assertion below can see InstantiateObject remove
		// itself from it.
		SetField(make, "gameObjectsToTriggerWithInstantiated", targets);
		Activate(prefab, make, hide);

		Assert.Contains("Error: You have made a recursive sequence here", Log(() => make.DoActivateTrigger(null)));
		Assert.Equal(new List<GameObject> { hide.gameObject }, targets);
		Assert.Equal(1, Count(make));
		Assert.Equal(1, Count(hide));
		Assert.True(prefab.enabled);
	}

	[Fact]
	public void J44_Messages()
	{
		var top = Make<SaveGameEvent>();
		var target = Add<SaveGameEvent>(Object("Target"));
		var below = Add<SaveGameEvent>(Object("Below"));
		var asleep = Add<SaveGameEvent>(Object("Asleep"));
		target.transform.parent = top.transform;
		below.transform.parent = target.transform;
		var save = new Galnenix.Message { MethodName = "SaveGame" };
		var send = Make<SendMessage>(s => { s.MessageToSend = save; s.GameObjectsToAffect.Add(target.gameObject); s.GameObjectsToAffect.Add(asleep.gameObject); });
		var upwards = Make<SendMessageUpwards>(s => { s.MessageToSend = save; s.GameObjectsToAffect.Add(target.gameObject); });
		var broadcast = Make<SendBroadcast>(s => { s.MessageToSend = save; s.GameObjectsToAffect.Add(target.gameObject); });
		Activate(top, target, below, send, upwards, broadcast);

		// A message reaches no GameObject that was never activated.
		send.DoActivateTrigger(null);
		Assert.Equal(new[] { 0, 1, 0, 0 }, Counts(top, target, below, asleep));
		// Upwards reaches target and its parent top but not below; broadcast then reaches target
		// and its child below but not top.
		upwards.DoActivateTrigger(null);
		Assert.Equal(new[] { 1, 2, 0 }, Counts(top, target, below));
		broadcast.DoActivateTrigger(null);
		Assert.Equal(new[] { 1, 3, 1 }, Counts(top, target, below));

		// An empty method name fails and delivers nothing, so target stays at 3.
		send.MessageToSend = new Galnenix.Message { MethodName = "" };
		Assert.False(send.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(3, Count(target));
	}
}
