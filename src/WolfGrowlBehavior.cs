/*
 * On level 0, plays this object's growl once when Wolfie is within 150 units of the rabbit on both
 * axes and alive, and stops it when Wolfie dies.
 */
using UnityEngine;

[System.Serializable]
public class WolfGrowlBehavior : MonoBehaviour {
	
	public bool WolfGrowlSoundPlayed;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
		if(GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			if(Mathf.Abs(GameObject.Find("Wolfie").transform.position.x - GameObject.Find("Rabbit of Caerbannog").transform.position.x) <= 150)
			{
				if(Mathf.Abs(GameObject.Find("Wolfie").transform.position.y - GameObject.Find("Rabbit of Caerbannog").transform.position.y) <= 150 && GameObject.Find("Wolfie").GetComponent<WolfieBehavior>().WolfieDead == false && WolfGrowlSoundPlayed == false)
				{
					audio.Play();
					// The flag prevents replays for the rest of the scene.
					WolfGrowlSoundPlayed = true;
				}
			}	
			if(GameObject.Find("Wolfie").GetComponent<WolfieBehavior>().WolfieDead == true)
				audio.Stop();
		}
		
	}
}
