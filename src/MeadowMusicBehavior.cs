/// <summary>
/// Plays this object's audio once, the first frame the rabbit's LevelNumber is 0; MeadowMusicPlayed
/// then stops any replay.
/// </summary>
[System.Serializable]
public class MeadowMusicBehavior : UnityEngine.MonoBehaviour
{
	public bool MeadowMusicPlayed;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0 && MeadowMusicPlayed == false)
		{
			this.GetComponent<UnityEngine.AudioSource>().Play();
			MeadowMusicPlayed = true;
		}
	}
	
	public virtual new void Main()
	{
	}
}
