/*
 * Runs the enemy, drawn as a wolf on level 0 and a squid on level 1. It spawns at a random point,
 * starts chasing once within 60 units of the rabbit on both axes, and steps one unit per axis per
 * frame toward it. Touching within 15 units kills the enemy if the rabbit is angry, and otherwise
 * kills the rabbit. WolfKilled is raised for a short time after the kill so RabbitBehavior can
 * calm the rabbit.
 */
using UnityEngine;

[System.Serializable]
public class WolfieBehavior : MonoBehaviour {
	
	public bool Chasing;
	public bool WolfieDead;
	public bool BorderCrossed;
	public bool Right;
	public bool Moved;
	
	public bool WolfKilled;
	public int TimeWolfKilled;

	public float AnimationTimer;
	
	public Material WolfStanding;
	public Material WolfStandingRight;
	public Material WolfWalkOne;
	public Material WolfWalkOneRight;
	public Material WolfWalkTwo;
	public Material WolfWalkTwoRight;
	public Material WolfDead;
	public Material WolfDeadRight;
	
	public Material SquidFloatingOne;
	public Material SquidFloatingTwo;
	public Material SquidDead;
	
	public bool WolfKilledHit;
	
	public WolfieBehavior() {
		BorderCrossed = true;
	}

	// Use this for initialization
	public void Start () {
		// The spawn range stays inside the area the rabbit is clamped to.
		var RandomX = Random.Range(-269f, 269f);
		var ChangeXPos = transform.position;
		ChangeXPos.x = RandomX;
		transform.position = ChangeXPos;
		var RandomY = Random.Range(-445f, 445f);
		var ChangeYPos = transform.position;
		ChangeYPos.y = RandomY;
		transform.position = ChangeYPos;
	}
	
	// Update is called once per frame
	public void Update () {
		
		AnimationTimer = Time.time%1;
		
		// Standing materials apply only on level 0 and are overwritten below when walking or dead.
		if(Right == false && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
			renderer.material = WolfStanding;
		if(Right == true && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
			renderer.material = WolfStandingRight;
		
		if(Mathf.Abs(transform.position.x - GameObject.Find ("Rabbit of Caerbannog").transform.position.x) <= 60)
		{
			if(Mathf.Abs(transform.position.y - GameObject.Find ("Rabbit of Caerbannog").transform.position.y) <= 60 && WolfieDead == false)
			{
				// Once set, Chasing never clears here, so the chase continues however far the
				// rabbit gets.
				Chasing = true;
			}
		}
		// Moved ends the chase for good after the first contact, and chasing also halts while the
		// level is beaten or paused. Each axis moves 1 unit per frame toward the rabbit,
		// independent of deltaTime.
		if(Chasing == true && WolfieDead == false && Moved == false && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelBeaten == false && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().Paused == false)
		{
			if(transform.position.x - GameObject.Find ("Rabbit of Caerbannog").transform.position.x > 0)
			{
				var XPos = transform.position.x - 1;
				var PosVector = transform.position;
				PosVector.x = XPos;
				transform.position = PosVector;
				Right = false;
			}
		
			if(transform.position.x - GameObject.Find ("Rabbit of Caerbannog").transform.position.x < 0)
			{
				var XPosMore = transform.position.x + 1;
				var PosVectorMore = transform.position;
				PosVectorMore.x = XPosMore;
				transform.position = PosVectorMore;
				Right = true;
			}
		
			if(transform.position.y - GameObject.Find ("Rabbit of Caerbannog").transform.position.y > 0)
			{
				var YPos = transform.position.y - 1;
				var PosVector2 = transform.position;
				PosVector2.y = YPos;
				transform.position = PosVector2;
			}
		
			if(transform.position.y - GameObject.Find ("Rabbit of Caerbannog").transform.position.y < 0)
			{
				var YPosMore = transform.position.y + 1;
				var PosVector2More = transform.position;
				PosVector2More.y = YPosMore;
				transform.position = PosVector2More;
			}
			
			if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
			{
				if(AnimationTimer >= 0 && AnimationTimer <= 0.5)
				{
					if(Right == true)
						renderer.material = WolfWalkOneRight;
					if(Right == false)
						renderer.material = WolfWalkOne;
				}
				if(AnimationTimer >= 0.5 && AnimationTimer <= .99)
				{
					if(Right == true)
						renderer.material = WolfWalkTwoRight;
					if(Right == false)
						renderer.material = WolfWalkTwo;
				}
			} 
		}
		
		if(WolfieDead == true)
		{
			if(Right == true && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
				renderer.material = WolfDeadRight;
			if(Right == false && GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
				renderer.material = WolfDead;
			
			// While dead, WolfKilled is raised each frame and cleared once the rounded level time
			// is at least 2 past the truncated kill time. For example, a kill at 3.7 s stores 3,
			// and at 4.6 s the rounded 5 gives 2, so the flag drops about 0.9 s after the kill.
			WolfKilled = true;
			
			if(Mathf.RoundToInt(Time.timeSinceLevelLoad) - TimeWolfKilled >= 2)
				WolfKilled = false;
		}
				
		if(Mathf.Abs(transform.position.x - GameObject.Find ("Rabbit of Caerbannog").transform.position.x) <= 15)
		{
			if(Mathf.Abs(transform.position.y - GameObject.Find ("Rabbit of Caerbannog").transform.position.y) <= 15)
			{
				// WolfKilledHit limits the kill, its time stamp and the death sound to the first
				// angry contact.
				if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().Angry == true && WolfKilledHit == false)
				{
					WolfieDead = true;
					TimeWolfKilled = (int)Time.timeSinceLevelLoad;
					if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
						GameObject.Find ("Dog Death").audio.Play();
					if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
						GameObject.Find ("Squid Death").audio.Play();
					
					WolfKilledHit = true;
				}
				// A calm rabbit touching a living enemy dies.
				if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().Angry == false && WolfieDead == false)
				{
					GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().BunnyDead = true;
				}
				// On first contact the enemy is pushed 10 units right in ten 1-unit steps and
				// Moved is set, which ends the chase above.
				if(Moved == false)
				{
					for(var i=0; i < 10; i++)
					{
						var WolfMoveX = transform.position.x + 1;
						var WolfMoveX1 = transform.position;
						WolfMoveX1.x = WolfMoveX;
						transform.position = WolfMoveX1;
						Moved = true;
					}
				}
			}
		}
		
		// Level 1 uses squid materials instead, switching floating frames every half second and
		// showing SquidDead after death.
		if(GameObject.Find ("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			if(WolfieDead == false)
			{
				if(AnimationTimer >= 0 && AnimationTimer <= 0.5)
					renderer.material = SquidFloatingOne;
				if(AnimationTimer >= 0.5 && AnimationTimer <= .99)
					renderer.material = SquidFloatingTwo;
			}
			
			if(WolfieDead == true)	
			{
				renderer.material = SquidDead;
			}
		}
		
	}
}
