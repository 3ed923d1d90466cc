/// <summary>
/// Plays this object's audio once, on the first frame the rabbit's Angry flag is true;
/// AngryMusicPlayed then blocks any replay.
/// </summary>
[System.Serializable]
public class AngryMusicBehavior : UnityEngine.MonoBehaviour
{
	public bool AngryMusicPlayed;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().Angry == true && AngryMusicPlayed == false)
		{
			this.GetComponent<UnityEngine.AudioSource>().Play();
			AngryMusicPlayed = true;
		}
	}
	
	public virtual new void Main()
	{
	}
}
