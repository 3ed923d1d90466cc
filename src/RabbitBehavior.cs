/*
 * Drives the player rabbit each frame: Start reads the level from the persistent holder object,
 * and Update counts down a ten-second timer, moves and clamps the rabbit from keyboard input,
 * picks a material from the moving, facing, angry and dead flags, and shows status text.
 * WolfieBehavior reads LevelNumber, Angry, LevelBeaten and Paused from here and can set BunnyDead,
 * while its WolfKilled flag clears the rabbit's anger. Pressing space after death or success
 * returns to scene 0.
 */
using UnityEngine;

[System.Serializable]
public class RabbitBehavior : MonoBehaviour {
	
	public Material StandingOne;
	public Material StandingOneRight;
	public Material StandingOneAngry;
	public Material StandingOneAngryRight;
	
	public Material WalkingOne;
	public Material WalkingOneRight;
	public Material WalkingOneAngry;
	public Material WalkingOneAngryRight;
	
	public Material WalkingTwo;
	public Material WalkingTwoRight;
	public Material WalkingTwoAngry;
	public Material WalkingTwoAngryRight;
	
	public Material Dead;
	public Material DeadRight;
	
	public float AnimationTimer;
	public bool Moving;
	public bool Right;
	public bool Angry;
	public bool BunnyDead;
	
	public float LettuceCount;
	public float TimeSinceUCross;
	public float TimeSinceDCross;
	public float TimeSinceLCross;
	public float TimeSinceRCross;
	public float XDistance;
	public float YDistance;
	
	public float LevelNumber;
	
	public float TimeToCarrot;
		
	public bool DeathSoundPlayed;
	
	public int SceneNumber;
	
	public bool LevelBeaten;
	
	public bool Paused;

	// Use this for initialization
	public void Start () {
		// Scene numbers 1–2 map to level 0 and 3–4 to level 1; any other number leaves LevelNumber
		// as it already was, and other scripts use it to choose sprites and sounds.
		SceneNumber = GameObject.Find ("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber;
		if(SceneNumber >= 1 && SceneNumber <= 2)
			LevelNumber = 0;
		if(SceneNumber >= 3 && SceneNumber <= 4)
			LevelNumber = 1;
		// Seconds left before the rabbit dies; Update counts it down and the time display formats
		// it as 00.00.
		TimeToCarrot = 10;
	}
	
	// Update is called once per frame
	public void Update () {
	
		// For the first two seconds the intro text is shown by moving Reset Text to y 0.07; a
		// later block hides it at y -1, below the viewport, once that time passes.
		if(Time.timeSinceLevelLoad <= 2 && !Paused)
			{
				GameObject.Find ("Reset Text").guiText.text = "EAT OR BE EATEN: YOU HAVE 10 SECONDS";
				var ResetPos = 0.07f;
				var TextPos = GameObject.Find("Reset Text").transform.position;
				TextPos.y = ResetPos;
				GameObject.Find("Reset Text").transform.position = TextPos;
			}
			
		// The countdown freezes while paused, after winning or after dying, so the final value
		// stays on screen.
		if(!LevelBeaten && !Paused && !BunnyDead)
		{
			TimeToCarrot -= Time.deltaTime;
		}
		
		// Fraction of the current second, from 0 to under 1; walking shows frame one in the first
		// half and frame two in the second, so each frame lasts half a second.
		AnimationTimer = Time.time%1;
		Moving = false;
		
		if(!BunnyDead && !LevelBeaten && !Paused)
		{
			// Movement is 2 units per frame per held key, not scaled by deltaTime. Left sets Right
			// to true and right sets it false; holding both cancels the x change, but the later
			// check leaves Right false and Moving true.
			if(Input.GetKey("a") || Input.GetKey("left")) {
				var XPos = transform.position.x - 2;
				var Pos = transform.position;
				Pos.x = XPos;
				transform.position = Pos;
				Moving = true;
				Right = true;
			}
		
			if(Input.GetKey("d") || Input.GetKey("right")) {
				var XPosition = transform.position.x + 2;
				var Position = transform.position;
				Position.x = XPosition;
				transform.position = Position;
				Moving = true;
				Right = false;
			}
		
			if(Input.GetKey("w") || Input.GetKey("up")) {
				var YPos = transform.position.y + 2;
				var Pos = transform.position;
				Pos.y = YPos;
				transform.position = Pos;
				Moving = true;
			}
		
			if(Input.GetKey("s") || Input.GetKey("down")) {
				var YPos = transform.position.y - 2;
				var Pos = transform.position;
				Pos.y = YPos;
				transform.position = Pos;
				Moving = true;
			}
		}
		
		// Clamping runs every frame, even when paused or dead, keeping x within -270..270 and y
		// within -446..445.
		if(transform.position.x >= 270) {
			var XConstrainMax = 270;
			var VectorPos = transform.position;
			VectorPos.x = XConstrainMax;
			transform.position = VectorPos;
		}
		if(transform.position.x <= -270) {
			var XConstrainMin = -270;
			var VectorPos1 = transform.position;
			VectorPos1.x = XConstrainMin;
			transform.position = VectorPos1;
		}
		if(transform.position.y >= 445) {
			var YConstrainMax = 445;
			var VectorPos2 = transform.position;
			VectorPos2.y = YConstrainMax;
			transform.position = VectorPos2;
		}
		if(transform.position.y <= -446) {
			var YConstrainMin = -446;
			var VectorPos3 = transform.position;
			VectorPos3.y = YConstrainMin;
			transform.position = VectorPos3;
		}
		
		//Animation of Rabbit in movement
		if(Moving == true && BunnyDead == false)
		{
			if(AnimationTimer >= 0 && AnimationTimer <= 0.5)
			{
				if(Angry == true && Right == true)
					renderer.material = WalkingOneAngryRight;
				if(Angry == true && Right == false)
					renderer.material = WalkingOneAngry;
				if(Angry == false && Right == true)
					renderer.material = WalkingOneRight;
				if(Angry == false && Right == false)
					renderer.material = WalkingOne;
			}
			if(AnimationTimer >= 0.5 && AnimationTimer <= .99)
			{
				if(Angry == true && Right == true)
					renderer.material = WalkingTwoAngryRight;
				if(Angry == true && Right == false)
					renderer.material = WalkingTwoAngry;
				if(Angry == false && Right == true)
					renderer.material = WalkingTwoRight;
				if(Angry == false && Right == false)
					renderer.material = WalkingTwo;
			}
		}
		
		//Animation of Rabbit Not Moving
		if(Moving == false && BunnyDead == false)
		{
			if(Angry == true && Right == true)
				renderer.material = StandingOneAngryRight;
			if(Angry == true && Right == false)
				renderer.material = StandingOneAngry;
			if(Angry == false && Right == true)
				renderer.material = StandingOneRight;
			if(Angry == false && Right == false)
				renderer.material = StandingOne;
		}
		
		if(BunnyDead == true)
		{
			if(Right == true)
				renderer.material = DeadRight;
			if(Right == false)
				renderer.material = Dead;
		}
		
		//Cross Time Check
		if(TimeSinceUCross > 0)
		{
			// Each cross timer counts down only while positive, so it stops within one frame's
			// deltaTime below zero.
			TimeSinceUCross -= Time.deltaTime;
		}
		if(TimeSinceDCross > 0)
		{
			TimeSinceDCross -= Time.deltaTime;
		}
		if(TimeSinceLCross > 0)
		{
			TimeSinceLCross -= Time.deltaTime;
		}
		if(TimeSinceRCross > 0)
		{
			TimeSinceRCross -= Time.deltaTime;
		}
		//Begin of transformation check
		if(LettuceCount == 3)
		{
			// LettuceCount must be exactly 3; raising it to 4 below keeps the anger music from
			// restarting every frame.
			Angry = true;
			GameObject.Find("Angry Djent Bunnies").audio.Play();
			GameObject.Find("Underwater Music").audio.mute = true;
			GameObject.Find("Meadows").audio.mute = true;
			LettuceCount += 1;
		}
		//End of transformation check
		if(GameObject.Find("Wolfie").GetComponent<WolfieBehavior>().WolfKilled == true)
		{
			// WolfieBehavior keeps WolfKilled true for a short time after a kill, so this reset
			// repeats on each of those frames; the level number decides which background track is
			// unmuted.
			Angry = false;
			GameObject.Find("Angry Djent Bunnies").audio.Stop ();
			if(LevelNumber == 0)
				GameObject.Find("Meadows").audio.mute = false;
			LettuceCount = 0;
			if(LevelNumber == 1)
				GameObject.Find("Underwater Music").audio.mute = false;
			LettuceCount = 0;
		}
		//Run out of time
		if(TimeToCarrot < 0)
		{
			// Because this comes after movement, the rabbit still moves on the frame the timer
			// crosses zero.
			TimeToCarrot = 0;
			BunnyDead = true;
		}
		
		if(BunnyDead == true)
		{
			if(DeathSoundPlayed == false)
			{
				GameObject.Find("Death of Bunny").audio.Play();
				DeathSoundPlayed = true;
			}
			GameObject.Find ("Reset Text").guiText.text = "Oh No!\nPress Space To Return To Level Select Menu";
			var ResetPos = 0.07f;
			var TextPos = GameObject.Find("Reset Text").transform.position;
			TextPos.y = ResetPos;
			GameObject.Find("Reset Text").transform.position = TextPos;
		}
		
		if(LevelBeaten == true)
		{
			GameObject.Find ("Reset Text").guiText.text = "Munchy Success!\nPress Space To Return To Level Select Menu";
			var ResetPos1 = 0.07f;
			var TextPos1 = GameObject.Find("Reset Text").transform.position;
			TextPos1.y = ResetPos1;
			GameObject.Find("Reset Text").transform.position = TextPos1;
		}
		
		if(Paused == true)
		{
			GameObject.Find ("Reset Text").guiText.text = "Paused";
			var ResetPos2 = 0.07f;
			var TextPos2 = GameObject.Find("Reset Text").transform.position;
			TextPos2.y = ResetPos2;
			GameObject.Find("Reset Text").transform.position = TextPos2;
		}
		
		if(Paused == false && BunnyDead == false && LevelBeaten == false && Time.timeSinceLevelLoad > 2)
		{
			var ResetPos3 = -1;
			var TextPos3 = GameObject.Find ("Reset Text").transform.position;
			TextPos3.y = ResetPos3;
			GameObject.Find("Reset Text").transform.position = TextPos3;
		}
			
		if(Input.GetKeyDown("space"))
		{
			// The holder survives scene loads through DontDestroyOnLoad, so it is destroyed
			// explicitly; this happens on any space press, while scene 0 loads only after death or
			// success.
			Destroy(GameObject.Find ("Variable Holder"));
			if(BunnyDead == true)
			{
				Application.LoadLevel(0);
			}
			if(LevelBeaten == true)
			{
				Application.LoadLevel(0);
			}
		}
		
		if(Input.GetKeyDown("escape") && BunnyDead == false && LevelBeaten == false)
			Paused = !Paused;
	}
}
