/*
 * Tests the camera, light, colour transition and fade performers. Each test wires performers into
 * success and failure chains, runs them by trigger or by simulated frames and time, and checks the
 * stubbed Camera, Light, RenderSettings, Material, Mesh and GUI state along with the trigger
 * counts. A timed transition is checked midway by running to a time and then one more frame. It is
 * checked at its end by showing that the chained object has not fired at the exact end time but
 * does fire on the next frame.
 */
using UnityEngine;
using Xunit;

public class CameraAndLightTests : Scene
{
	[Fact]
	public void J26_CameraVariables()
	{
		var camera = Make<Camera>();
		var depth = Make<ChangeCameraDepth>(c => { c.Depth = 3; c.CamerasToAffect = new[] { camera }; });
		var farClip = Make<ChangeCameraFarClipPlane>(c => { c.NearClipPlane = 50; c.CamerasToAffect = new[] { camera }; });
		var settings = Object("Camera settings");
		var fieldOfView = Add<ChangeCameraFieldOfView>(settings, c => { SetField(c, "fieldOfView", 30f); c.CamerasToAffect = new[] { camera }; c.GameObjectsToTrigger = new[] { depth.gameObject }; });
		Add<ChangeCameraClearFlags>(settings, c => { c.CameraClearFlags = CameraClearFlags.SolidColor; c.CamerasToAffect = new[] { camera }; });
		Add<ToggleCameraOrthographic>(settings, c => c.CamerasToAffect = new[] { camera });
		var nearClip = Make<ChangeCameraNearClipPlane>(c =>
		{
			c.NearClipPlane = 2;
			// The null entry makes the near-clip performer fail after it has changed the real
			// camera, so its failure list runs the far-clip performer.
			c.CamerasToAffect = new[] { camera, null };
			c.GameObjectsToTrigger = new[] { depth.gameObject };
			c.GameObjectsToTriggerWhenFailed = new[] { farClip.gameObject };
		});
		// Start triggers both the settings object (field of view, clear flags, orthographic
		// toggle) and the near-clip performer on the first frame.
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { settings, nearClip.gameObject });
		Activate(camera, depth, farClip, fieldOfView, nearClip, start);

		Host.RunFrames(1);
		Assert.Equal(30f, camera.fieldOfView);
		Assert.Equal(CameraClearFlags.SolidColor, camera.clearFlags);
		Assert.True(camera.orthographic);
		Assert.Equal(3f, camera.depth);
		// Depth can be reached from the field of view chain or from the near-clip success list. A
		// count of 1 shows that the failed near-clip performer did not run its success list, or
		// the count would be 2.
		Assert.Equal(1, Count(depth));
		// The camera in the list is changed, the empty entry makes the whole result a failure.
		Assert.Equal(2f, camera.nearClipPlane);
		Assert.False(nearClip.IsSuccessful);
		// The 50 comes from the far-clip performer, which only the near-clip failure list
		// triggers.
		Assert.Equal(50f, camera.farClipPlane);
	}

	[Fact]
	public void J27_CameraActions()
	{
		var source = Make<Camera>(c => { c.fieldOfView = 20; c.aspect = 2; });
		var camera = Make<Camera>();
		var resetAspect = Make<ResetCameraAspectRatio>(r => r.CamerasToAffect = new[] { camera });
		var copy = Make<CopyCameraFrom>(c => { c.CameraToCopyFrom = source; c.CamerasToAffect = new[] { camera }; c.GameObjectsToTrigger = new[] { resetAspect.gameObject }; });
		var shader = new Shader("Night vision");
		var replace = Make<ReplaceCameraShader>(r => { r.Shader = shader; r.ReplacementTag = "RenderType"; r.CamerasToAffect = new[] { camera }; });
		var reset = Make<ResetCameraReplacementShader>(r => r.CamerasToAffect = new[] { camera });
		var render = Make<RenderCamera>(r => { r.CamerasToAffect = new[] { camera }; r.GameObjectsToTrigger = new[] { replace.gameObject }; });
		var cubemap = Make<CameraRenderToCubemap>(c =>
		{
			c.CamerasToAffect = new[] { camera };
			c.GameObjectsToTrigger = new[] { render.gameObject };
			c.GameObjectsToTriggerWhenFailed = new[] { copy.gameObject };
		});
		Activate(source, camera, resetAspect, copy, replace, reset, render, cubemap);

		// Without a cubemap to render into, the performer fails: copy, then reset the copied aspect.
		cubemap.DoActivateTrigger(null);
		Assert.Equal(0, Count(render));
		Assert.Equal(20f, camera.fieldOfView);
		// 640/480 is the stub screen's aspect: the copy brought in aspect 2 from the source, and
		// resetAspect, chained after the copy, set it back from Screen.
		Assert.Equal(640f / 480f, camera.aspect);

		// With a cubemap the render succeeds, and its success list runs the render performer,
		// which in turn triggers the shader replacement.
		cubemap.Cubemap = new Cubemap();
		cubemap.DoActivateTrigger(null);
		Assert.True(cubemap.IsSuccessful);
		Assert.Equal(1, Count(render));
		// Copy still shows the 1 from the failed first attempt, since a success does not run the
		// failure list.
		Assert.Equal(1, Count(copy));
		Assert.Equal((shader, "RenderType"), (camera.ReplacementShader, camera.ReplacementTag));
		reset.DoActivateTrigger(null);
		Assert.Null(camera.ReplacementShader);
	}

	[Fact]
	public void J28_LightVariables()
	{
		var light = Make<Light>();
		var spotAngle = Make<ChangeLightSpotAngle>(c => { c.Angle = 45; c.LightsToAffect = new[] { light }; });
		var type = Make<ChangeLightType>(c => { c.LightType = LightType.Spot; c.LightsToAffect = new[] { light }; c.GameObjectsToTrigger = new[] { spotAngle.gameObject }; });
		var range = Make<ChangeLightRange>(c => { c.Range = 25; c.LightsToAffect = new[] { light }; });
		var color = Make<ChangeLightColor>(c =>
		{
			c.Color = new Color(1, 0, 0);
			c.LightsToAffect = new[] { light, null };
			c.GameObjectsToTrigger = new[] { range.gameObject };
			c.GameObjectsToTriggerWhenFailed = new[] { type.gameObject };
		});
		Activate(light, spotAngle, type, range, color);

		color.DoActivateTrigger(null);
		Assert.Equal(new Color(1, 0, 0), light.color);
		Assert.False(color.IsSuccessful);
		// The range keeps the Light default of 10 because the failed colour change skips its
		// success list. Its failure list sets the type to Spot, and that performer's own success
		// list sets the spot angle to 45.
		Assert.Equal(10f, light.range);
		Assert.Equal(LightType.Spot, light.type);
		Assert.Equal(45f, light.spotAngle);
	}

	[Fact]
	public void J29_ColorTransitionsAndFade()
	{
		// Ambient starts black, so halfway through the 2-second transition to white each channel
		// is 0.5.
		RenderSettings.ambientLight = Color.black;
		var light = Make<Light>();
		var toBlack = Make<TransitionLightColor>(t => { t.Color = Color.black; t.LightsToAffect = new[] { light }; });
		var ambient = Make<TransitionAmbientLight>(t => { t.AmbientLightColor = Color.white; t.TransitionTime = 2; t.GameObjectsToTrigger = new[] { toBlack.gameObject }; });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { ambient.gameObject });
		Activate(light, toBlack, ambient, start);

		Host.RunUntil(1f);
		Host.RunFrames(1);
		// At 1 second of 2, halfway from black (0) to white (1) gives 0.5 on each channel.
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f), RenderSettings.ambientLight);
		Host.RunUntil(2f);
		Assert.Equal(0, Count(toBlack));
		Host.RunFrames(1);
		Assert.Equal(Color.white, RenderSettings.ambientLight);
		Assert.Equal(1, Count(toBlack));
		Host.RunUntil(2.5f);
		Host.RunFrames(1);
		// The light starts white, so half a grey step here means toBlack is midway from white to
		// black.
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f), light.color);

		// A mesh with more vertex colours than the transition gives is refused and left as it is.
		var mesh = new Mesh { colors = new[] { Color.black, Color.black } };
		var meshColors = Make<TransitionMeshColors>(t => { t.MeshColors = new[] { Color.white }; t.MeshsToAffect = new[] { mesh }; t.GameObjectsToTriggerWhenFailed = new[] { toBlack.gameObject }; });
		Activate(meshColors);
		// Log captures what the trigger writes; the warning reports the one colour the transition
		// supplies for a two-vertex mesh.
		Assert.Contains("Warning: The colors (1)", Log(() => meshColors.DoActivateTrigger(null)));
		// The count of 2 is one from the ambient chain and one from the mesh performer's failure
		// list.
		Assert.Equal(2, Count(toBlack));
		// Five more frames show that the refused mesh is never blended.
		Host.RunFrames(5);
		Assert.Equal(new[] { Color.black, Color.black }, mesh.colors);
	}

	[Fact]
	public void ColorTransitionsBlendEachColourOverTheirTimeThenChain()
	{
		var material = new Material((Shader)null) { color = new Color(1, 0, 0) };
		var mesh = new Mesh { colors = new[] { Color.black, Color.white } };
		var done = Make<EntityConduit>();
		var toBlue = Make<TransitionMaterialColor>(t => { t.Color = new Color(0, 0, 1); t.TransitionTime = 2; t.MaterialsToAffect = new[] { material }; t.GameObjectsToTrigger = new[] { done.gameObject }; });
		var meshColors = Make<TransitionMeshColors>(t => { t.MeshColors = new[] { Color.white, Color.black }; t.TransitionTime = 2; t.MeshsToAffect = new[] { mesh }; t.GameObjectsToTrigger = new[] { done.gameObject }; });
		Activate(done, toBlue, meshColors);

		toBlue.DoActivateTrigger(null);
		meshColors.DoActivateTrigger(null);
		Host.RunUntil(0.5f);
		Host.RunFrames(1);
		// At 0.5 of 2 seconds the colour is a quarter of the way from red (1,0,0) to blue (0,0,1):
		// (0.75, 0, 0.25).
		Assert.Equal(new Color(0.75f, 0, 0.25f), material.color);
		// Each vertex moves a quarter of the way from its own start: black toward white gives
		// 0.25, and white toward black gives 0.75.
		Assert.Equal(new[] { new Color(0.25f, 0.25f, 0.25f), new Color(0.75f, 0.75f, 0.75f) }, mesh.colors);
		Host.RunUntil(2f);
		// At exactly the 2-second end neither chain has fired yet.
		Assert.Equal(0, Count(done));
		Host.RunFrames(1);
		Assert.Equal(new Color(0, 0, 1), material.color);
		Assert.Equal(new[] { Color.white, Color.black }, mesh.colors);
		// Each chain waits for its transition to end.
		Assert.Equal(2, Count(done));
	}

	[Fact]
	public void FadeCameraBlackClampsItsAlphaAndChainsWhenDone()
	{
		var light = Make<Light>();
		var range = Make<ChangeLightRange>(c => { c.Range = 5; c.LightsToAffect = new[] { light }; });
		// A toAlpha of 3 is above 1; the asserts below show alpha ending at 1 and the fade taking
		// about one second.
		var fade = Make<FadeCameraBlack>(f => { SetField(f, "toAlpha", 3f); f.GameObjectsToTrigger = new[] { range.gameObject }; });
		Activate(light, range, fade);
		Host.RunFrames(1);

		fade.DoActivateTrigger(null);
		Host.RunUntil(0.52f);
		Host.RunFrames(1);
		// About halfway through a fade that ends near 1 second, alpha is near 0.5; the range
		// leaves room for the frame step.
		Assert.InRange(GUI.color.a, 0.48f, 0.56f);
		Host.RunUntil(0.9f);
		Assert.Equal(0, Count(range));
		// The chain to the light range fires between 0.9 and 1.1 seconds, when the clamped fade
		// ends.
		Host.RunUntil(1.1f);
		Assert.Equal(1, Count(range));
		Assert.Equal(5f, light.range);
		// Once faded to black, the overlay stays drawn.
		Host.RunFrames(1);
		Assert.Single(GUI.Drawn);
		Assert.Equal(1f, GUI.color.a);
	}
}
