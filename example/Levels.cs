/*
 * Builds the objects of each numbered level when Engine.Load calls Build through
 * Engine.BuildLevel. Every object made here joins Engine.Objects as it is created. Every behaviour
 * added here is queued, so that once Build returns the engine calls its Main, if it has one, and
 * on the next frame its Start. Add fills each behaviour's public Material fields before either
 * runs, and Sprite and Sound attach the renderer or audio source the behaviour shares its object
 * with. Level 0 holds the object the menus share, 1 to 9 are menus and screens, and 10 is the play
 * field.
 */
using UnityEngine;

// What each numbered level holds, named as the scripts find them: the scenes that Unity would load.
public static class Levels {
	
	/// <summary>
	/// Counts of the numbered items level 10 makes, named from 1 up, as in Carrot 1 to Carrot 28;
	/// the tests read these too to name the items.
	/// </summary>
	public const int Carrots = 28;
	public const int Lettuces = 4;
	public const int Flowers = 8;
	
	/// <summary>
	/// Each level number matches at most one branch; a number with no branch builds nothing,
	/// leaving only the objects kept from earlier levels.
	/// </summary>
	public static void Build (int level) {
		if(level == 0) {
			// The tests expect this object to outlive every later load, so its audio source is the
			// one they check through the menus and in level 10.
			var holder = Make("Variable Holder", 0, 0);
			Add<VariableHolderBehavior>(holder);
			Add<MenuMusicBehavior>(holder);
			// The menu music plays on awake.
			holder.AddComponent<AudioSource>().Play();
		}
		if(level == 1) {
			// The marker starts at the y of the first main-menu entry, which is where the tests
			// expect it when no key is pressed.
			Add<MainMenuManager>(Make("Main Camera", 0, 0));
			Add<MenuCarrotBehavior>(Make("Menu Carrot", -40, 18.91187f));
		}
		if(level == 2)
			Sprite<InstructionsMenuBehavior>("Instructions", 0, 0);
		if(level == 3)
			Add<CreditsBehavior>(Make("Credits", 0, 0));
		if(level == 4) {
			Add<GrasslandsMenuManagerBehavior>(Make("Main Camera", 0, 0));
			Add<GrasslandsMenuCarrot>(Make("Grasslands Menu Carrot", -40, 6.270452f));
		}
		if(level == 7) {
			Add<DeepSeaMenuManagerBehavior>(Make("Main Camera", 0, 0));
			Add<DeepSeaMenuCarrot>(Make("Deep Sea Menu Carrot", -40, 21.3739f));
		}
		// The four intro screens are built alike; the tests reach 5 and 6 from the grasslands menu
		// and 8 and 9 from the deep-sea menu.
		if(level == 5 || level == 6 || level == 8 || level == 9)
			Add<LevelMenusBehavior>(Make("Level Intro", 0, 0));
		// Creation order here is also update order, since each frame the engine walks
		// Engine.Objects in order: the rabbit's Update runs before the chaser's and the items' in
		// every frame.
		if(level == 10) {
			Sprite<RabbitBehavior>("Rabbit of Caerbannog", 0, 0);
			Sprite<WolfieBehavior>("Wolfie", 0, 0);
			for(var i = 1; i <= Carrots; i++)
				Sprite<CarrotBehavior>("Carrot " + i, 0, 0);
			for(var i = 1; i <= Lettuces; i++)
				Sprite<LettuceBehavior>("Lettuce " + i, 0, 0);
			for(var i = 1; i <= Flowers; i++)
				Sprite<FlowerBehavior>("Flower " + i, 0, 0);
			// Each bar is two objects at one spot: a scale point, whose localScale.x the tests
			// read as the bar's fill, and a sprite.
			Add<CarrotBarBehavior>(Make("Carrot Bar Orange Scale Point", -250, 470));
			Sprite<CarrotBarTextureBehavior>("Carrot Bar", -250, 470);
			Add<LettuceBarBehavior>(Make("Frenzy Bar Scale Point", 50, 470));
			Sprite<FrenzyBarTextureBehavior>("Frenzy Bar", 50, 470);
			Sprite<BackgroundBehavior>("Background", 0, 0);
			Sprite<BorderBehavior>("Border", 0, 0);
			Sound<MunchSoundBehavior>("MUNCH");
			Sound<MeadowMusicBehavior>("Meadows");
			Sound<UnderwaterMusicBehavior>("Underwater Music");
			Sound<AngryMusicBehavior>("Angry Djent Bunnies");
			// These three sounds carry no behaviour, so only another script, finding them by name,
			// can play them.
			Make("Death of Bunny", 0, 0).AddComponent<AudioSource>();
			Make("Dog Death", 0, 0).AddComponent<AudioSource>();
			Make("Squid Death", 0, 0).AddComponent<AudioSource>();
			Sound<WolfGrowlBehavior>("Wolf Growl");
			Sound<SquidApproachSoundBehavior>("Squid Approach");
			Make("Reset Text", 0.5f, -1).AddComponent<GUIText>();
			// The GUIText is added after the behaviour, yet exists before the behaviour's Main
			// runs, because Main is called only once Build has returned.
			Add<TimeDisplayBehavior>(Make("Clock", 0.9f, 0.95f)).gameObject.AddComponent<GUIText>();
		}
	}
	
	/// <summary>
	/// The GameObject constructor already gives the object a Transform and adds it to
	/// Engine.Objects, so it is live at once; z is always 0.
	/// </summary>
	static GameObject Make (string name, float x, float y) {
		var gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, 0);
		return gameObject;
	}
	
	// Every Material field gets a placeholder named after the field.
	static T Add<T> (GameObject gameObject) where T : MonoBehaviour, new() {
		var behaviour = gameObject.AddComponent<T>();
		// GetFields returns public fields only, so a private Material field stays null.
		foreach(var field in typeof(T).GetFields())
			if(field.FieldType == typeof(Material))
				field.SetValue(behaviour, new Material { name = field.Name });
		return behaviour;
	}
	
	static void Sprite<T> (string name, float x, float y) where T : MonoBehaviour, new() {
		// The Renderer starts enabled with a null material, which Program.Screen prints as "no
		// material".
		Add<T>(Make(name, x, y)).gameObject.AddComponent<Renderer>();
	}
	
	static void Sound<T> (string name) where T : MonoBehaviour, new() {
		// Sound objects sit at the origin, and their AudioSource stays silent and unmuted until
		// some script calls Play.
		Add<T>(Make(name, 0, 0)).gameObject.AddComponent<AudioSource>();
	}
}
