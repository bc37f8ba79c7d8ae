// The host's part, played here because the Unity engine cannot run: build one small scene the way
// a designer wires it in the editor, run its frames through the stand-in, deliver the engine's
// trigger messages, and print, frame by frame, what the project's components did.
using System;
using System.IO;
using Galnenix;
using UnityEngine;

static class Program
{
	static GameObject Inactive(string name, string tag = "Untagged")
	{
		var gameObject = new GameObject(name) { tag = tag };
		gameObject.active = false;
		return gameObject;
	}

	static void Main()
	{
		// The player's body, which the performers move.
		var player = Inactive("Player", "Player");
		var body = player.AddComponent<Rigidbody>();
		var playerCollider = player.AddComponent<SphereCollider>();
		var enemy = Inactive("Enemy", "Enemy");
		var enemyCollider = enemy.AddComponent<SphereCollider>();

		// Start -> wait 1 s -> change the player's velocity and log.
		var push = Inactive("Push");
		var changeVelocity = push.AddComponent<ChangeVelocity>();
		changeVelocity.Velocity = new Vector3(0, 0, 2);
		changeVelocity.RigidbodiesToAffect = new[] { body };
		push.AddComponent<LogDebug>().DebugText = "one second passed: the player is pushed";
		var wait = Inactive("Wait");
		var waitForTime = wait.AddComponent<WaitForTimeToPass>();
		waitForTime.SecondsToWait = 1;
		waitForTime.GameObjectsToTrigger = new[] { push };
		var start = Inactive("Start");
		start.AddComponent<StartEvent>().GameObjectsToTrigger = new[] { wait };

		// A volume: a Player entering it, and off cooldown, gets an upward impulse; on cooldown, a warning.
		var jump = Inactive("Jump");
		var addForce = jump.AddComponent<AddForce>();
		addForce.RigidbodiesToAffect = new Rigidbody[0];
		addForce.Force = new RigidbodyForce { ForceToApply = new Vector3(0, 5, 0), Mode = ForceMode.VelocityChange };
		var warn = Inactive("Warn");
		warn.AddComponent<LogWarning>().WarningText = "the jump pad is cooling down";
		var cooldownObject = Inactive("Cooldown");
		var cooldown = cooldownObject.AddComponent<CooldownCondition>();
		cooldown.CooldownTime = 2;
		cooldown.GameObjectsToTriggerWhenTrue = new[] { jump };
		cooldown.GameObjectsToTriggerWhenFalse = new[] { warn };
		var volume = Inactive("Jump Pad");
		volume.AddComponent<BoxCollider>();
		var enter = volume.AddComponent<OnTagTriggerEnterEvent>();
		enter.TagsToCheck = new[] { "Player" };
		enter.GameObjectsToTrigger = new[] { cooldownObject };
		typeof(BaseEvent).GetField("forwardEvent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
			.SetValue(enter, true);

		foreach (var gameObject in new[] { player, enemy, push, wait, start, jump, warn, cooldownObject, volume })
			gameObject.active = true;

		var console = Console.Out;
		var velocity = body.velocity;
		Console.WriteLine("time    player velocity   what happened");
		while (Time.time < 3f)
		{
			var frame = new StringWriter();
			Console.SetOut(frame);
			float time = Time.time;
			if (Mathf.Abs(time - 1.5f) < 0.001f)
				Deliver(volume, playerCollider, "the player enters the jump pad");
			else if (Mathf.Abs(time - 2f) < 0.001f)
				Deliver(volume, playerCollider, "the player enters the jump pad again");
			else if (Mathf.Abs(time - 2.5f) < 0.001f)
				Deliver(volume, enemyCollider, "an enemy enters the jump pad");
			Host.RunFrames(1);
			Console.SetOut(console);

			string happened = frame.ToString();
			if (happened.Length > 0 || body.velocity != velocity)
			{
				Console.WriteLine("{0,4:F2} s  {1,-16}  {2}", time, body.velocity,
					happened.TrimEnd().Replace(Environment.NewLine, Environment.NewLine + new string(' ', 27)));
				velocity = body.velocity;
			}
		}
	}

	static void Deliver(GameObject volume, Collider entering, string what)
	{
		Console.WriteLine("> " + what);
		volume.SendMessage("OnTriggerEnter", entering);
	}
}
