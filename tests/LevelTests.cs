/*
 * Plays level 10 through Play, which boots with a fixed seed and types the keys leading from the
 * main menu into a themed level. It then drives frames and reads positions, scales, material
 * names, texts and sounds by object name. Each Play.Keys word is one frame with that key pressed.
 * Play.Frames holds keys for a count of frames but presses them only on the first, and Play.Feed
 * moves an item onto the rabbit and runs one frame. At the default frame time of 0.02 s, fifty
 * frames make one second on the level's clock.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests {
	
	const string Bunny = "Rabbit of Caerbannog";
	
	[Fact]
	public void RabbitMovesTwoUnitsAFrameInsideTheFieldWithItsFrames () {
		Play.IntoLevel(0, 0);
		var frames = new System.Collections.Generic.HashSet<string>();
		// Each lone "d" frame presses the key afresh, and fifty of them put the rabbit at x 100,
		// so it moves 2 units a frame; the ten "up" frames then add 20 to y.
		for(var i = 0; i < 50; i++) {
			Play.Keys("d");
			frames.Add(Play.Material(Bunny));
		}
		// Across those frames the renderer shows only the two walking frames, sorted so their
		// order does not matter.
		Assert.Equal(new[] { "WalkingOne", "WalkingTwo" }, frames.OrderBy(f => f));
		Play.Frames("up", 10);
		Assert.Equal(new Vector3(100, 20, 0), Play.At(Bunny));
		Play.Keys("left");
		Assert.Equal(98, Play.At(Bunny).x);
		// After one step left, either walking frame ending in Right passes; a frame with no key
		// then shows the standing frame of that set.
		Assert.Contains(Play.Material(Bunny), new[] { "WalkingOneRight", "WalkingTwoRight" });
		Play.Keys("1");
		Assert.Equal("StandingOneRight", Play.Material(Bunny));
		// From (265, 440), ten frames of right and w would reach (285, 460), but the field stops
		// the rabbit at (270, 445).
		Play.Put(Bunny, 265, 440);
		Play.Frames("right w", 10);
		Assert.Equal(new Vector3(270, 445, 0), Play.At(Bunny));
		// The lower edge does not mirror the upper one: down stops at -446, not -445.
		Play.Put(Bunny, -265, -440);
		Play.Frames("a down", 10);
		Assert.Equal(new Vector3(-270, -446, 0), Play.At(Bunny));
	}
	
	[Fact]
	public void CountdownKillsTheRabbitAndSpaceReturnsToTheMainMenu () {
		Play.IntoLevel(0, 0);
		// One frame has run in the level, so the clock reads 10 - 0.02 = 9.98.
		Assert.Equal("09.98", Play.Text("Clock"));
		Assert.Equal("EAT OR BE EATEN: YOU HAVE 10 SECONDS", Play.Text("Reset Text"));
		Assert.Equal(0.07f, Play.At("Reset Text").y);
		// After 103 level frames, about 2 s, the opening message is back at y -1.
		Play.Frames("", 102);
		Assert.Equal(-1, Play.At("Reset Text").y);
		// At 499 frames in, 10 - 499 × 0.02 leaves 0.02 on the clock, and two more frames run it
		// out and kill the rabbit.
		Play.Frames("", 396);
		Assert.Equal("00.02", Play.Text("Clock"));
		Assert.False(Play.Rabbit.BunnyDead);
		Play.Frames("", 2);
		Assert.True(Play.Rabbit.BunnyDead);
		Assert.Equal("00.00", Play.Text("Clock"));
		Assert.True(Play.Playing("Death of Bunny"));
		Assert.Equal("Oh No!\nPress Space To Return To Level Select Menu", Play.Text("Reset Text"));
		Assert.Equal(0.07f, Play.At("Reset Text").y);
		Play.Keys("1");
		Assert.Equal("Dead", Play.Material(Bunny));
		// Space on the dead rabbit reaches the main menu within these two frames, with the menu
		// music unmuted again.
		Play.Keys("space 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(Play.Get<AudioSource>("Variable Holder").mute);
	}
	
	[Fact]
	public void CountdownTakesASecondASecondAtAnyFrameRate () {
		Play.IntoLevel(0, 0);
		// Engine.FrameTime is static and shared by every test, so finally puts the old value back
		// even when an assertion fails.
		var frameTime = Engine.FrameTime;
		try {
			Engine.FrameTime = 1 / 60f;
			// Sixty frames of 1/60 s take one second off 9.98, giving 8.98; 250 frames of 1/250 s
			// take another, giving 7.98, within float rounding.
			Play.Frames("", 60);
			Assert.Equal(8.98f, Play.Rabbit.TimeToCarrot, 0.001f);
			Engine.FrameTime = 1 / 250f;
			Play.Frames("", 250);
			Assert.Equal(7.98f, Play.Rabbit.TimeToCarrot, 0.001f);
		} finally {
			Engine.FrameTime = frameTime;
		}
	}
	
	[Theory]
	[InlineData(0, 15)]
	[InlineData(1, 30)]
	public void EatingFillsTheCarrotBarUpToTheWin (int entry, int requirement) {
		Play.IntoLevel(0, entry);
		// After a hundred frames, or 2 s, the clock has run down, yet eating a carrot shows it
		// back at 10.00.
		Play.Frames("", 100);
		Play.Feed("Carrot 1");
		Assert.False(Play.Get<Renderer>("Carrot 1").enabled);
		Assert.Equal(1, Play.CarrotBar.CarrotCount);
		Assert.True(Play.Playing("MUNCH"));
		Assert.Equal("10.00", Play.Text("Clock"));
		// One carrot fills 1/r/2 + 1/r/2.5 of the bar: for r = 15 that is 0.0333 + 0.0267 = 0.06,
		// to four places.
		Assert.Equal(1f / requirement / 2 + 1f / requirement / 2.5f, Play.Scale("Carrot Bar Orange Scale Point"), 4);
		// Carrots 2 to 28 and then the four lettuces give 31 items. For r = 30 the feeds use 27
		// carrots and Lettuces 1 and 2, never reaching a third lettuce.
		var items = Enumerable.Range(2, Levels.Carrots - 1).Select(i => "Carrot " + i).Concat(Enumerable.Range(1, Levels.Lettuces).Select(i => "Lettuce " + i));
		// Carrot 1 plus r - 2 items leaves the count one short, and the r-th item wins.
		foreach(var item in items.Take(requirement - 2))
			Play.Feed(item);
		Assert.False(Play.Rabbit.LevelBeaten);
		Play.Feed(items.ElementAt(requirement - 2));
		Assert.True(Play.Rabbit.LevelBeaten);
		Play.Keys("1");
		// Once the level is won the bar shows a fixed 0.53, and fifty more frames leave the clock
		// text unchanged.
		Assert.Equal(0.53f, Play.Scale("Carrot Bar Orange Scale Point"));
		Assert.Equal("Munchy Success!\nPress Space To Return To Level Select Menu", Play.Text("Reset Text"));
		var clock = Play.Text("Clock");
		Play.Frames("", 50);
		Assert.Equal(clock, Play.Text("Clock"));
		Play.Keys("space 1");
		Assert.Equal(1, Application.loadedLevel);
	}
	
	[Fact]
	public void ThirdLettuceFillsTheFrenzyBarAndAngersTheRabbit () {
		Play.IntoLevel(0, 0);
		// Each lettuce adds 0.18 to the frenzy bar and also counts as one carrot.
		Play.Feed("Lettuce 1");
		Assert.Equal(0.18f, Play.Scale("Frenzy Bar Scale Point"), 4);
		Assert.Equal(1, Play.CarrotBar.CarrotCount);
		Play.Feed("Lettuce 2");
		Assert.Equal(0.36f, Play.Scale("Frenzy Bar Scale Point"), 4);
		Assert.False(Play.Rabbit.Angry);
		Play.Feed("Lettuce 3");
		// Within two frames of the third lettuce the rabbit is angry: its own standing frame, its
		// own music, and the meadow music muted.
		Play.Keys("1 1");
		Assert.True(Play.Rabbit.Angry);
		Assert.Equal(0.54f, Play.Scale("Frenzy Bar Scale Point"), 4);
		Assert.Equal("StandingOneAngry", Play.Material(Bunny));
		Assert.True(Play.Playing("Angry Djent Bunnies"));
		Assert.True(Play.Get<AudioSource>("Meadows").mute);
	}
	
	[Theory]
	[InlineData(0, "Wolf Growl")]
	[InlineData(1, "Squid Approach")]
	public void ChaserSoundsFollowsAndKillsACalmRabbit (int theme, string sound) {
		// Both themes use the object named Wolfie as the chaser; only its sound differs.
		Play.IntoLevel(theme, 0);
		// At (140, 100) the chaser stays put, yet its sound has started.
		Play.Put("Wolfie", 140, 100);
		Play.Keys("1");
		Assert.True(Play.Playing(sound));
		Assert.Equal(new Vector3(140, 100, 0), Play.At("Wolfie"));
		// Within reach it steps one unit toward the rabbit on each axis per frame, so (50, -30)
		// becomes (48, -28) after two frames.
		Play.Put("Wolfie", 50, -30);
		Play.Frames("", 2);
		Assert.Equal(new Vector3(48, -28, 0), Play.At("Wolfie"));
		// Forty more frames bring it onto the calm rabbit, which dies.
		Play.Frames("", 40);
		Assert.True(Play.Rabbit.BunnyDead);
	}
	
	[Theory]
	[InlineData(0, "Wolf Growl", "Dog Death", "WolfDead", "Meadows")]
	[InlineData(1, "Squid Approach", "Squid Death", "SquidDead", "Underwater Music")]
	public void AngryRabbitKillsTheChaserAndThenCalmsDown (int theme, string sound, string death, string deadFrame, string music) {
		Play.IntoLevel(theme, 0);
		Play.Put("Wolfie", 100, 100);
		// Three lettuces make the rabbit angry before the chaser comes near.
		Play.Feed("Lettuce 1");
		Play.Feed("Lettuce 2");
		Play.Feed("Lettuce 3");
		// The kill falls in the second half of a second.
		Play.Frames("", 30);
		Assert.True(Play.Rabbit.Angry);
		Assert.True(Play.Playing(sound));
		// With the chaser 5 units away, the angry rabbit kills it in one frame and lives; the
		// chaser's sound stops and its death sound plays.
		Play.Put("Wolfie", 5, 0);
		Play.Keys("1");
		Assert.True(Play.Wolfie.WolfieDead);
		Assert.False(Play.Rabbit.BunnyDead);
		Assert.True(Play.Playing(death));
		Assert.False(Play.Playing(sound));
		Play.Keys("1");
		Assert.Equal(deadFrame, Play.Material("Wolfie"));
		// Five frames later the anger is over: its music stops, the theme music is unmuted and the
		// lettuce count is back to 0.
		Play.Frames("", 5);
		Assert.False(Play.Rabbit.Angry);
		Assert.False(Play.Playing("Angry Djent Bunnies"));
		Assert.False(Play.Get<AudioSource>(music).mute);
		Assert.Equal(0, Play.Rabbit.LettuceCount);
		Play.Frames("", 50);
		// Fifty frames on, the test expects WolfKilled to be false.
		Assert.False(Play.Wolfie.WolfKilled);
	}
	
	[Fact]
	public void EscapePausesTheClockTheRabbitAndTheChase () {
		Play.IntoLevel(0, 0);
		// While paused, twenty frames of right leave the rabbit at x 0, the chaser where it was
		// and the clock unchanged.
		Play.Put("Wolfie", 50, 50);
		Play.Keys("escape");
		var clock = Play.Text("Clock");
		var wolf = Play.At("Wolfie");
		Play.Frames("right", 20);
		Assert.Equal("Paused", Play.Text("Reset Text"));
		Assert.Equal(clock, Play.Text("Clock"));
		Assert.Equal(wolf, Play.At("Wolfie"));
		Assert.Equal(0, Play.At(Bunny).x);
		Play.Keys("escape");
		// A second escape resumes play: five frames of right move the rabbit 5 × 2 = 10.
		Play.Frames("right", 5);
		Assert.Equal(10, Play.At(Bunny).x);
		Assert.NotEqual(clock, Play.Text("Clock"));
		Assert.NotEqual(wolf, Play.At("Wolfie"));
	}
	
	[Theory]
	[InlineData(0, "Grass", "Trees", "Orange", "Green", "CarrotTexture", "LettuceTexture", "WolfStanding", "Meadows", "Underwater Music", "Blue Pink Purple Yellow")]
	[InlineData(1, "Water", "Anchors", "Yellow", "Brown", "ShellTexture", "ChestTexture", "SquidFloatingOne SquidFloatingTwo", "Underwater Music", "Meadows", "BlueFish RedFish YellowFish")]
	public void EachThemeShowsItsLookAndPlaysItsMusic (int theme, string background, string border, string carrotBar, string frenzyBar, string carrot, string lettuce, string chaser, string music, string otherMusic, string flowers) {
		// Entry 1 is the theme's second level, and each material is read as its name.
		Play.IntoLevel(theme, 1);
		Assert.Equal(background, Play.Material("Background"));
		Assert.Equal(border, Play.Material("Border"));
		Assert.Equal(carrotBar, Play.Material("Carrot Bar"));
		Assert.Equal(frenzyBar, Play.Material("Frenzy Bar"));
		Assert.Equal(carrot, Play.Material("Carrot 1"));
		Assert.Equal(lettuce, Play.Material("Lettuce 1"));
		// For the chaser and each flower, any one of the listed names passes.
		Assert.Contains(Play.Material("Wolfie"), chaser.Split(' '));
		for(var i = 1; i <= Levels.Flowers; i++)
			Assert.Contains(Play.Material("Flower " + i), flowers.Split(' '));
		Assert.True(Play.Playing(music));
		Assert.False(Play.Playing(otherMusic));
	}
}
