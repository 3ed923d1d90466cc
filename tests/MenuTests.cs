/*
 * Walks the menus from boot, one key per frame, and checks which level each key loads, where a
 * menu's marker stands and what the shared holder stores. Boot loads level 0, and its first frame
 * moves on to the main menu at level 1. LoadLevel takes effect at the end of the frame that calls
 * it, so Application.loadedLevel changes only after that frame.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	
	[Fact]
	public void BootOpensTheMainMenuAndTheHolderOutlivesLoads () {
		Play.Boot();
		var holder = GameObject.Find("Variable Holder");
		Assert.Equal(0, Application.loadedLevel);
		Play.Keys("1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.NotNull(Play.Get<MainMenuManager>("Main Camera"));
		// Return on the main menu's first entry opens the grasslands menu, and return there opens
		// intro 5. The holder found afterwards is the same object made at boot, so it has been
		// kept through both loads.
		Play.Keys("return return");
		Assert.Equal(5, Application.loadedLevel);
		Assert.Same(holder, GameObject.Find("Variable Holder"));
	}
	
	/// <summary>
	/// The main menu holds four entries, in the order 4, 7, 2, 3, with the marker's y beside each.
	/// Down wraps from the last entry to the first, and up wraps from the first to the last.
	/// </summary>
	[Theory]
	[InlineData("", 4, 18.91187f)]
	[InlineData("down", 7, 3.192579f)]
	[InlineData("down down", 2, -10.27379f)]
	[InlineData("up", 3, -24.24814f)]
	[InlineData("down down down down", 4, 18.91187f)]
	public void MainMenuSelectionWrapsTheMarkerFollowsAndReturnOpensTheEntry (string keys, int level, float markerY) {
		Play.Boot();
		// The leading frame leaves level 0 for the main menu, and one more frame runs before the
		// marker's y is read.
		Play.Keys("1 " + keys + " 1");
		Assert.Equal(markerY, Play.At("Menu Carrot").y);
		Play.Keys("return");
		Assert.Equal(level, Application.loadedLevel);
	}
	
	/// <summary>
	/// Each level menu has two entries. The first gives intro 5 or 8, scene 1 or 3 and a
	/// requirement of 15; the second gives intro 6 or 9, scene 2 or 4 and 30. Up from the first
	/// wraps to the second, and two downs come back to the first.
	/// </summary>
	[Theory]
	[InlineData("", "", 5, 1, 15, "Grasslands Menu Carrot", 6.270452f)]
	[InlineData("", "up", 6, 2, 30, "Grasslands Menu Carrot", -9.239857f)]
	[InlineData("", "down down", 5, 1, 15, "Grasslands Menu Carrot", 6.270452f)]
	[InlineData("down", "", 8, 3, 15, "Deep Sea Menu Carrot", 21.3739f)]
	[InlineData("down", "up", 9, 4, 30, "Deep Sea Menu Carrot", 6.055792f)]
	[InlineData("down", "down down", 8, 3, 15, "Deep Sea Menu Carrot", 21.3739f)]
	public void LevelMenuWrapsAndReturnStoresSceneAndRequirement (string theme, string keys, int intro, int scene, int requirement, string marker, float markerY) {
		Play.Boot();
		Play.Keys("1 " + theme + " return " + keys + " 1");
		Assert.Equal(markerY, Play.At(marker).y);
		Play.Keys("return");
		Assert.Equal(intro, Application.loadedLevel);
		// The choice is read off the holder, which has outlived the load into the intro.
		var holder = Play.Get<VariableHolderBehavior>("Variable Holder");
		Assert.Equal(scene, holder.SceneNumber);
		Assert.Equal(requirement, holder.CarrotRequirement);
	}
	
	[Theory]
	[InlineData("")]
	[InlineData("down")]
	public void EscapeFromALevelMenuOpensTheMainMenu (string theme) {
		Play.Boot();
		// Escape on either level menu goes straight back to the main menu.
		Play.Keys("1 " + theme + " return escape");
		Assert.Equal(1, Application.loadedLevel);
	}
	
	[Theory]
	[InlineData("", "", 5, 4)]
	[InlineData("", "down", 6, 4)]
	[InlineData("down", "", 8, 7)]
	[InlineData("down", "down", 9, 7)]
	public void IntroScreenEscapeGoesBackToItsMenuAndReturnStartsTheLevel (string theme, string entry, int intro, int menu) {
		Play.Boot();
		// Escape on an intro returns to the menu it came from; choosing the same entry again, then
		// return on the intro, starts level 10.
		Play.Keys("1 " + theme + " return " + entry + " return escape");
		Assert.Equal(menu, Application.loadedLevel);
		Play.Keys(entry + " return");
		Assert.Equal(intro, Application.loadedLevel);
		Play.Keys("return");
		Assert.Equal(10, Application.loadedLevel);
	}
	
	[Fact]
	public void InstructionsShowTheSecondScreenAndNoFurther () {
		Play.Boot();
		// Two downs from the first entry reach the instructions; return turns to the second screen
		// once, and after that it does nothing.
		Play.Keys("1 down down return 1");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("FirstInstructionScreen", Play.Material("Instructions"));
		Play.Keys("return 1");
		Assert.Equal("SecondInstructionScreen", Play.Material("Instructions"));
		Play.Keys("return 1");
		Assert.Equal("SecondInstructionScreen", Play.Material("Instructions"));
		Play.Keys("escape");
		Assert.Equal(1, Application.loadedLevel);
	}
	
	[Fact]
	public void EscapeFromTheCreditsOpensTheMainMenu () {
		Play.Boot();
		// Up wraps to the credits, where return is ignored and escape leaves.
		Play.Keys("1 up return");
		Assert.Equal(3, Application.loadedLevel);
		Play.Keys("return 1");
		Assert.Equal(3, Application.loadedLevel);
		Play.Keys("escape");
		Assert.Equal(1, Application.loadedLevel);
	}
	
	[Fact]
	public void MenuMusicPlaysThroughTheMenusAndIsMutedInTheLevel () {
		Play.Boot();
		var music = Play.Get<AudioSource>("Variable Holder");
		// The same AudioSource keeps playing unmuted through the menus and into level 10, where it
		// is found muted.
		Play.Keys("1 return return");
		Assert.Equal(5, Application.loadedLevel);
		Assert.True(music.isPlaying);
		Assert.False(music.mute);
		Play.Keys("return 1");
		Assert.Equal(10, Application.loadedLevel);
		Assert.Same(music, Play.Get<AudioSource>("Variable Holder"));
		Assert.True(music.mute);
	}
}
