/*
 * Checks material, shader, renderer and behaviour-enable performers. Triggers are chained through
 * success and failure lists, and the tests assert the resulting material offsets, shaders and
 * enabled flags, including how empty slots, missing renderers and out-of-range indexes fail.
 */
using UnityEngine;
using Xunit;

public class MaterialAndRendererTests : Scene
{
	[Fact]
	public void J39_MaterialsAndRenderers()
	{
		var water = new Shader("Water");
		var material = new Material(new Shader("Diffuse"));
		var renderer = Make<Renderer>();
		var shared = Make<ChangeSharedMaterial>(s => { s.MaterialsToChangeTo = new[] { material }; s.RenderersToAffect = new[] { renderer }; });
		var scroll = Make<TranslateMaterial>(t => { t.MaterialsToAffect = new[] { material }; t.GameObjectsToTrigger = new[] { shared.gameObject }; });
		// materialOffset is added to the texture offset on each trigger: three runs of (0.25,
		// -0.5) from zero give (0.75, -1.5).
		SetField(scroll, "materialOffset", new Vector2(0.25f, -0.5f));
		// The shader is looked up by name, so "Water" resolves to the Shader built above. "Lava",
		// with no shader of that name, fails and leaves the material as it was.
		var byName = Make<ChangeShaderByName>(c => { c.ShaderName = "Water"; c.MaterialsToAffect = new[] { material }; });
		Activate(renderer, shared, scroll, byName);

		for (int i = 0; i < 3; i++)
			scroll.DoActivateTrigger(null);
		Assert.Equal(new Vector2(0.75f, -1.5f), material.mainTextureOffset);
		Assert.Equal(new[] { material }, renderer.sharedMaterials);
		Assert.Equal(3, Count(shared));

		Assert.True(byName.DoActivateTrigger(null).IsSuccessful);
		Assert.Same(water, material.shader);
		byName.ShaderName = "Lava";
		Assert.False(byName.DoActivateTrigger(null).IsSuccessful);
		Assert.Same(water, material.shader);
	}

	[Fact]
	public void J40_EnableAndDisableComponents()
	{
		var lamp = Add<Renderer>(Object("Lamp"));
		var bulb = Add<Renderer>(Object("Bulb"));
		bulb.transform.parent = lamp.transform;
		var ticker = Make<UpdateEvent>();
		var behaviours = Make<ToggleBehaviourEnabled>(t => { t.Toggle = Galnenix.ToggleType.Off; t.GameObjectsToAffect = new[] { null, ticker.gameObject }; });
		var monoBehaviours = Make<ToggleMonoBehaviourEnabled>(t => t.GameObjectsToAffect = new[] { null, ticker.gameObject });
		var lights = Make<GameObjectRendererEnableToggle>(t =>
		{
			t.AffectChildrenRecursively = true;
			t.GameObjectsToAffect.Add(lamp.gameObject);
			t.GameObjectsToTrigger = new[] { behaviours.gameObject };
		});
		// empty targets ticker's GameObject, which has no Renderer, so it fails. Its failure list
		// starts lights, which turns lamp and its child bulb off and then sends behaviours to
		// switch ticker off.
		var empty = Make<GameObjectRendererEnableToggle>(t => { t.GameObjectsToAffect.Add(ticker.gameObject); t.GameObjectsToTriggerWhenFailed = new[] { lights.gameObject }; });
		Activate(lamp, bulb, ticker, behaviours, lights, empty);
		Host.RunFrames(2);
		Assert.Equal(2, Count(ticker));

		empty.DoActivateTrigger(null);
		Assert.False(empty.IsSuccessful);
		Assert.False(lamp.enabled);
		Assert.False(bulb.enabled);
		Assert.False(ticker.enabled);
		Assert.False(behaviours.IsSuccessful);
		// Disabled, ticker stops counting frames, so two more frames leave it at 2.
		Host.RunFrames(2);
		Assert.Equal(2, Count(ticker));
		// An empty slot fails the performer; the GameObjects after it are still toggled.
		Activate(monoBehaviours);
		Assert.False(monoBehaviours.DoActivateTrigger(null).IsSuccessful);
		Assert.True(ticker.enabled);
	}

	[Fact]
	public void RendererEnableToggle_FlipsEachChildFromItsOwnState()
	{
		var lamp = Add<Renderer>(Object("Lamp"));
		var bulb = Add<Renderer>(Object("Bulb"), r => r.enabled = false);
		bulb.transform.parent = lamp.transform;
		// Each renderer flips from its own state, so lamp turns off while the already disabled
		// bulb turns on.
		var toggle = Make<Galnenix.RendererEnableToggle>(t => { t.AffectChildrenRecursively = true; t.RenderersToAffect = new[] { lamp }; });
		Activate(lamp, bulb, toggle);

		toggle.DoActivateTrigger(null);
		Assert.False(lamp.enabled);
		Assert.True(bulb.enabled);
	}

	[Fact]
	public void ToggleSpecificBehaviourEnabled_FailsPastTheLastBehaviour()
	{
		var holder = Make<UpdateEvent>();
		var second = Add<StartEvent>(holder.gameObject);
		// BehaviourToToggle counts from zero over the GameObject's behaviours: 1 picks the
		// StartEvent added second, and 2 runs past the last one.
		var toggle = Make<ToggleSpecificBehaviourEnabled>(t => { t.BehaviourToToggle = 1; t.GameObjectsToAffect.Add(holder.gameObject); });
		Activate(holder, toggle);

		Assert.True(toggle.DoActivateTrigger(null).IsSuccessful);
		Assert.True(holder.enabled);
		Assert.False(second.enabled);
		toggle.BehaviourToToggle = 2;
		Assert.False(toggle.DoActivateTrigger(null).IsSuccessful);
	}
}
