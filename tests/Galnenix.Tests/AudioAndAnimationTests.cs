/*
 * Tests the audio and animation performers by wiring them into trigger chains, firing them
 * directly or through a StartEvent and the frame loop, and then checking the AudioSource and
 * Animation state and how often each chained object fired. A performer that meets a null entry, a
 * missing clip or an unknown name reports failure and triggers its GameObjectsToTriggerWhenFailed
 * list, and several tests use that list to prove the failure path ran.
 */
using System.Collections.Generic;
using Galnenix;
using UnityEngine;
using Xunit;

public class AudioAndAnimationTests : Scene
{
	[Fact]
	public void J30_AudioPlayback()
	{
		var clip = new AudioClip();
		var source = Make<AudioSource>(s => s.clip = clip);
		var other = Make<AudioSource>();
		var play = Make<PlayAudioSource>(p => p.AudioSourcesToAffect = new[] { source });
		var pause = Make<PauseAudioSource>(p => p.AudioSourcesToAffect = new[] { source });
		var oneShot = Make<PlayOneShotAudio>(p => { p.AudioClipToPlay = clip; p.AudioSourcesToAffect = new[] { other }; });
		// The null second entry is what makes the stop fail; its failure list points at the
		// one-shot performer, which targets the other source.
		var stop = Make<StopAudioSource>(s => { s.AudioSourcesToAffect = new[] { source, null }; s.GameObjectsToTriggerWhenFailed = new[] { oneShot.gameObject }; });
		Activate(source, other, play, pause, oneShot, stop);

		play.DoActivateTrigger(null);
		Assert.True(source.isPlaying);
		// Moving the time before pausing lets the next asserts show that pause keeps the playback
		// position.
		source.time = 3;
		pause.DoActivateTrigger(null);
		Assert.False(source.isPlaying);
		Assert.Equal(3f, source.time);

		// Stopping also rewinds; the empty entry fails the performer, whose failure list plays the one shot.
		play.DoActivateTrigger(null);
		stop.DoActivateTrigger(null);
		Assert.False(source.isPlaying);
		Assert.Equal(0f, source.time);
		Assert.False(stop.IsSuccessful);
		Assert.True(other.isPlaying);
		// The one-shot performer was given no volume, and the scale recorded for the shot is 1.
		Assert.Equal(1f, other.OneShotVolumeScale);
	}

	[Fact]
	public void J31_AudioSettings()
	{
		var source = Make<AudioSource>();
		// The pitch bounds are private fields, so they are set by name through SetField.
		var randomPitch = Make<RandomizeAudioSourcePitch>(r => { SetField(r, "minimumPitch", 0.5f); SetField(r, "maximumPitch", 0.6f); r.AudioSourcesToAffect = new[] { source }; });
		var pitch = Make<ChangeAudioSourcePitch>(c => { SetField(c, "pitch", 2f); c.AudioSourcesToAffect = new[] { source }; });
		var settings = Object("Audio settings");
		var volume = Add<ChangeAudioSourceVolume>(settings, c => { SetField(c, "volume", 0.25f); c.AudioSourcesToAffect = new[] { source }; });
		Add<ToggleAudioSourceMute>(settings, c => c.AudioSourcesToAffect = new[] { source });
		var noClip = Add<ChangeAudioSourceClip>(settings, c => { c.AudioSourcesToAffect = new[] { source }; c.GameObjectsToTriggerWhenFailed = new[] { pitch.gameObject }; });
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { settings });
		// Triggering the settings object runs every performer on it, so the volume, mute and clip
		// changes all act in the same first frame.
		Activate(source, randomPitch, pitch, volume, start);

		var pitches = new HashSet<float>();
		// All fifty draws must fall within 0.5 to 0.6, and at least two of them must differ, so a
		// performer that always gave one pitch would fail.
		for (int i = 0; i < 50; i++)
		{
			randomPitch.DoActivateTrigger(null);
			Assert.InRange(source.pitch, 0.5f, 0.6f);
			pitches.Add(source.pitch);
		}
		Assert.True(pitches.Count > 1);

		// A clip change without a clip fails: its failure list sets the pitch.
		Host.RunFrames(1);
		Assert.Equal(0.25f, source.volume);
		Assert.True(source.mute);
		Assert.False(noClip.IsSuccessful);
		Assert.Null(source.clip);
		// The 2 comes from the pitch performer on the failure list, and it overwrites the random
		// pitch left by the loop.
		Assert.Equal(2f, source.pitch);
	}

	[Fact]
	public void J32_Animation()
	{
		// The Walk clip lasts 2 seconds, and that length decides when the play performer's chained
		// cross fade fires.
		var walk = new AnimationClip { length = 2 };
		var animation = Make<Animation>();
		var crossFade = Make<CrossFadeAnimation>(c => { c.AnimationsToUse = new[] { new CrossFade { Name = "Idle", FadeLength = 0.5f } }; c.AnimationsToAffect = new[] { animation }; });
		var play = Make<PlayAnimation>(p => { p.AnimationsToUse = new[] { new PlayableAnimation { Name = "Walk" } }; p.AnimationsToAffect = new[] { animation }; p.GameObjectsToTrigger = new[] { crossFade.gameObject }; });
		var add = Make<AddAnimationClip>(a =>
		{
			a.AnimationsToUse = new[] { new AnimationClipHolder { AnimationClip = walk, Name = "Walk" }, new AnimationClipHolder { AnimationClip = new AnimationClip(), Name = "Idle" } };
			a.AnimationsToAffect = new[] { animation };
			a.GameObjectsToTrigger = new[] { play.gameObject };
		});
		var start = Make<StartEvent>(s => s.GameObjectsToTrigger = new[] { add.gameObject });
		Activate(animation, crossFade, play, add, start);

		Host.RunFrames(1);
		Assert.True(animation["Walk"].enabled);
		// At exactly 2 seconds the cross fade has not fired; it fires on the next frame, so play
		// holds back its success list until Walk has run its full length.
		Host.RunUntil(2f);
		Assert.Equal(0, Count(crossFade));
		Host.RunFrames(1);
		Assert.Equal(1, Count(crossFade));
		Assert.False(animation["Walk"].enabled);
		Assert.True(animation["Idle"].enabled);

		// An unknown clip name: nothing plays, the failure list is triggered at once.
		var stop = Make<StopAnimation>(s => { s.AnimationsToUse = new[] { "" }; s.AnimationsToAffect = new[] { animation }; });
		Activate(stop);
		play.AnimationsToUse[0].Name = "Run";
		play.GameObjectsToTriggerWhenFailed = new[] { stop.gameObject };
		play.DoActivateTrigger(null);
		Assert.False(play.IsSuccessful);
		Assert.Equal(1, Count(stop));
		Assert.False(animation.isPlaying);
		// The cross fade count stays at 1 because the failed play does not start its success
		// chain.
		Assert.Equal(1, Count(crossFade));
	}

	/// <summary>
	/// Each of the four performers lacks something it needs: a clip name, a default clip,
	/// animations to affect, or any settings at all. Each failure triggers the stop object once,
	/// which gives a count of 4.
	/// </summary>
	[Fact]
	public void AnimationPerformersFailWithoutWhatTheyNeed()
	{
		var animation = Make<Animation>();
		var stop = Make<StopAnimation>(s => { s.AnimationsToUse = new[] { "" }; s.AnimationsToAffect = new[] { animation }; });
		var crossFade = Make<CrossFadeAnimation>(c => { c.AnimationsToUse = new[] { new CrossFade { Name = "" } }; c.AnimationsToAffect = new[] { animation }; });
		var defaultClip = Make<ChangeDefaultAnimation>(c => c.AnimationsToAffect = new[] { animation });
		var removeClip = Make<RemoveAnimationClip>(r => r.ClipsToRemove = new[] { "Walk" });
		var sync = Make<SyncAnimationLayer>();
		// Stop is left out of this list, so it is only counted and never fired directly.
		var performers = new Performer[] { crossFade, defaultClip, removeClip, sync };
		foreach (var performer in performers)
			performer.GameObjectsToTriggerWhenFailed = new[] { stop.gameObject };
		Activate(animation, stop, crossFade, defaultClip, removeClip, sync);

		foreach (var performer in performers)
			performer.DoActivateTrigger(null);
		Assert.Equal(4, Count(stop));
	}
}
