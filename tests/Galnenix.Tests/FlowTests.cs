using UnityEngine;
using Xunit;

public class FlowTests : Scene
{
	[Fact]
	public void StartWaitThenChangeVelocity()
	{
		var body = Make<Rigidbody>();
		var change = Make<ChangeVelocity>(c => { c.Velocity = new Vector3(0, 5, 0); c.RigidbodiesToAffect = new[] { body }; });
		var wait = Make<WaitForTimeToPass>(w => { w.SecondsToWait = 1.5f; w.GameObjectsToTrigger = new[] { change.gameObject }; });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { wait.gameObject });
		Activate(body, change, wait, start);

		Host.RunUntil(1.48f);
		Assert.Equal(1, Count(wait));
		Assert.Equal(Vector3.zero, body.velocity);
		Host.RunUntil(1.5f);
		Host.RunFrames(1);
		Assert.Equal(new Vector3(0, 5, 0), body.velocity);
	}
}
