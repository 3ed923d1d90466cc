/// <summary>
/// Mutes this object's audio while scene 10 is loaded, the scene LevelMenusBehavior opens on
/// Return. It unmutes the audio in every other scene, checking each frame.
/// </summary>
[System.Serializable]
public class MenuMusicBehavior : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Application.loadedLevel == 10)
		{
			this.GetComponent<UnityEngine.AudioSource>().mute = true;
		}
		if (UnityEngine.Application.loadedLevel != 10)
		{
			this.GetComponent<UnityEngine.AudioSource>().mute = false;
		}
	}
	
	public virtual new void Main()
	{
	}
}
