/*
 * Checks the rules of level 10 at their edges: eaten items that come back under the rabbit, input
 * after a win or a death, and a chaser that keeps its distance, growls once and dies once. Sounds
 * are stopped by hand before the frames that could replay them, so a second play would show as
 * isPlaying.
 */
using UnityEngine;
using Xunit;

public class RuleTests {
	
	const string Bunny = "Rabbit of Caerbannog";
	
	[Fact]
	public void AnItemIsCountedAndMunchedOnce () {
		Play.IntoLevel(0, 0);
		Play.Feed("Carrot 1");
		Play.Feed("Lettuce 1");
		// With MUNCH stopped and both eaten items under the rabbit for ten frames, no sound plays
		// and neither count moves; one carrot and one lettuce make a carrot count of 2.
		Play.Get<AudioSource>("MUNCH").Stop();
		Play.Put("Carrot 1", 0, 0);
		Play.Put("Lettuce 1", 0, 0);
		Play.Put(Bunny, 0, 0);
		Play.Frames("", 10);
		Assert.Equal(2, Play.CarrotBar.CarrotCount);
		Assert.Equal(1, Play.Rabbit.LettuceCount);
		Assert.False(Play.Playing("MUNCH"));
	}
	
	[Fact]
	public void AfterTheWinNothingMovesTheClockStopsAndEscapeDoesNotPause () {
		Play.IntoLevel(0, 0);
		// Fifteen carrots meet the requirement of the first grasslands level.
		for(var i = 1; i <= 15; i++)
			Play.Feed("Carrot " + i);
		Play.Put("Wolfie", 50, 50);
		var clock = Play.Rabbit.TimeToCarrot;
		// After the win, escape does not pause, right does not move the rabbit, the chaser stays
		// put and the clock keeps its value.
		Play.Frames("escape right", 10);
		Assert.False(Play.Rabbit.Paused);
		Assert.Equal(new Vector3(0, 0, 0), Play.At(Bunny));
		Assert.Equal(new Vector3(50, 50, 0), Play.At("Wolfie"));
		Assert.Equal(clock, Play.Rabbit.TimeToCarrot);
	}
	
	[Fact]
	public void TheDeadRabbitCannotMoveOrPauseAndSpaceLeavesOnlyWhenTheLevelIsOver () {
		Play.IntoLevel(0, 0);
		// Space does nothing while the rabbit is alive.
		Play.Keys("space 1");
		Assert.Equal(10, Application.loadedLevel);
		// A chaser 10 units away on each axis kills the calm rabbit in one frame.
		Play.Put("Wolfie", 10, 10);
		Play.Keys("1");
		Assert.True(Play.Rabbit.BunnyDead);
		Play.Frames("escape left", 10);
		Assert.False(Play.Rabbit.Paused);
		Assert.Equal(0, Play.At(Bunny).x);
		// Space after death loads level 0, which moves on to the main menu a frame later, as it
		// does after boot.
		Play.Keys("space");
		Assert.Equal(0, Application.loadedLevel);
	}
	
	[Fact]
	public void TheChaserWaitsOutsideSixtyGrowlsOnceAndIsKilledOnce () {
		Play.IntoLevel(0, 0);
		// At 61 units the chaser waits, and its growl, once stopped, does not start again.
		Play.Put("Wolfie", 61, 0);
		Play.Frames("", 5);
		Assert.Equal(new Vector3(61, 0, 0), Play.At("Wolfie"));
		Play.Get<AudioSource>("Wolf Growl").Stop();
		Play.Frames("", 5);
		Assert.False(Play.Playing("Wolf Growl"));
		Play.Feed("Lettuce 1");
		Play.Feed("Lettuce 2");
		Play.Feed("Lettuce 3");
		Play.Keys("1");
		// The angry rabbit kills the chaser under it in one frame, and the death sound, stopped by
		// hand, is not replayed.
		Play.Put("Wolfie", 0, 0);
		Play.Keys("1");
		Assert.True(Play.Wolfie.WolfieDead);
		Play.Get<AudioSource>("Dog Death").Stop();
		Play.Keys("1");
		Assert.False(Play.Playing("Dog Death"));
		// Calm again, the rabbit walks over the dead wolf and lives.
		Play.Frames("", 5);
		Assert.False(Play.Rabbit.Angry);
		Play.Put("Wolfie", 0, 0);
		Play.Frames("", 5);
		Assert.False(Play.Rabbit.BunnyDead);
	}
}
