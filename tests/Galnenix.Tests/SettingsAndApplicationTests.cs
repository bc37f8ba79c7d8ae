/*
 * Tests entities that change global render, quality, time and input settings or open a URL. Each
 * test checks the static state they leave and what they write to the console, captured through
 * Log.
 */
using UnityEngine;
using Xunit;

public class SettingsAndApplicationTests : Scene
{
	[Fact]
	public void J41_RenderAndQualitySettings()
	{
		var fog = Make<ToggleFog>();
		var density = Make<ChangeFogDensity>(d => d.Density = 0.05f);
		var lights = Make<ChangePixelLightCount>(p => p.PixelLightCount = 4);
		var ambient = Make<ChangeAmbientLight>(a => { a.AmbientLightColor = Color.white; a.GameObjectsToTrigger = new[] { lights.gameObject }; });
		var mode = Make<ChangeFogMode>(m =>
		{
			m.FogMode = FogMode.Exponential;
			m.GameObjectsToTrigger = new[] { density.gameObject, fog.gameObject, ambient.gameObject };
		});
		var fogStart = Make<ChangeFogStartDistance>(s => s.Distance = 20);
		Activate(fog, density, lights, ambient, mode, fogStart);

		// ChangeFogMode runs density, fog and ambient, and ambient then runs lights. None of them
		// prints anything, and ToggleFog turns fog on here.
		Assert.Equal("", Log(() => mode.DoActivateTrigger(null)));
		Assert.Equal(FogMode.Exponential, RenderSettings.fogMode);
		Assert.Equal(0.05f, RenderSettings.fogDensity);
		Assert.True(RenderSettings.fog);
		Assert.Equal(Color.white, RenderSettings.ambientLight);
		Assert.Equal(4, QualitySettings.pixelLightCount);

		// Changing the fog start distance prints a warning but is still applied.
		Assert.Contains("Warning: Changing fog start distance to 20", Log(() => fogStart.DoActivateTrigger(null)));
		Assert.Equal(20, RenderSettings.fogStartDistance);
	}

	[Fact]
	public void J42_ApplicationTimeInputAndLogging()
	{
		var opened = Make<LogDebug>(l => l.DebugText = "Manual opened");
		var missing = Make<LogWarning>(l => l.WarningText = "No URL");
		var open = Make<OpenURL>(o =>
		{
			o.UrlToLoad = "http://127.0.0.1/manual";
			o.GameObjectsToTrigger = new[] { opened.gameObject };
			o.GameObjectsToTriggerWhenFailed = new[] { missing.gameObject };
		});
		var slow = Make<TimeScaleChange>(t => t.TimeScale = 0.5f);
		var reset = Make<Galnenix.ResetInput>();
		Activate(opened, missing, open, slow, reset);

		// A URL makes open succeed and run opened. An empty one fails and runs missing, whose text
		// gets the prefix "Warning:", and OpenedURL keeps its earlier value.
		Assert.Equal("Manual opened", Log(() => open.DoActivateTrigger(null)).Trim());
		Assert.Equal("http://127.0.0.1/manual", Application.OpenedURL);
		open.UrlToLoad = "";
		Assert.Equal("Warning: No URL", Log(() => open.DoActivateTrigger(null)).Trim());
		Assert.Equal("http://127.0.0.1/manual", Application.OpenedURL);

		slow.DoActivateTrigger(null);
		// At a time scale of 0.5, two frames of 0.02 s advance Time.time by 2 × 0.02 × 0.5 = 0.02.
		// Setting the same scale again fails.
		Host.RunFrames(2);
		Assert.Equal(0.02f, Time.time, 5);
		Assert.False(slow.DoActivateTrigger(null).IsSuccessful);

		Input.SetButton("Jump", true);
		// ResetInput releases the Jump button that was held.
		reset.DoActivateTrigger(null);
		Assert.False(Galnenix.Input.ButtonHeld("Jump"));
	}
}
