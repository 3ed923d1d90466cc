using UnityEngine;

[System.Serializable]
public class UnderwaterMusicBehavior : MonoBehaviour {
	
	public bool UnderwaterMusicPlayed;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
		if(GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1 && UnderwaterMusicPlayed == false)
		{
			audio.Play();
			UnderwaterMusicPlayed = true;
		}
	}
}
