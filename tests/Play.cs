using UnityEngine;
using Xunit;

// The stand-in engine keeps one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the start, a typed line at a time.
static class Play {
	
	// With this seed the chaser and every item start well away from the rabbit.
	public static void Boot () {
		Random.seed = 14;
		Program.Boot();
	}
	
	// Each word is one line of its own: "down down return".
	public static void Keys (string lines) {
		foreach(var line in lines.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
			Program.Play(line);
	}
	
	public static void Frames (string keys, int frames) {
		Program.Play(keys + " " + frames);
	}
	
	// From boot into level 10: grasslands (theme 0) or deep sea (theme 1), first or second level.
	public static void IntoLevel (int theme, int entry) {
		Boot();
		Keys("1");
		if(theme == 1)
			Keys("down");
		Keys("return");
		if(entry == 1)
			Keys("down");
		Keys("return return 1");
	}
	
	public static T Get<T> (string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}
	
	public static RabbitBehavior Rabbit { get { return Get<RabbitBehavior>("Rabbit of Caerbannog"); } }
	public static WolfieBehavior Wolfie { get { return Get<WolfieBehavior>("Wolfie"); } }
	public static CarrotBarBehavior CarrotBar { get { return Get<CarrotBarBehavior>("Carrot Bar Orange Scale Point"); } }
	
	public static Vector3 At (string name) {
		return GameObject.Find(name).transform.position;
	}
	
	public static float Scale (string name) {
		return GameObject.Find(name).transform.localScale.x;
	}
	
	public static void Put (string name, float x, float y) {
		GameObject.Find(name).transform.position = new Vector3(x, y, 0);
	}
	
	// Lays the item where the rabbit stands, for it to be eaten in the next frame.
	public static void Feed (string name) {
		GameObject.Find(name).transform.position = At("Rabbit of Caerbannog");
		Keys("1");
	}
	
	public static string Material (string name) {
		return Get<Renderer>(name).material.name;
	}
	
	public static string Text (string name) {
		return Get<GUIText>(name).text;
	}
	
	public static bool Playing (string name) {
		return Get<AudioSource>(name).isPlaying;
	}
}
