/// <summary>
/// Plays this object's audio once each time PlayMunchSound is set, as pickups do, and then clears
/// the flag.
/// </summary>
[System.Serializable]
public class MunchSoundBehavior : UnityEngine.MonoBehaviour
{
	public bool PlayMunchSound;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (PlayMunchSound == true)
		{
			this.GetComponent<UnityEngine.AudioSource>().Play();
			PlayMunchSound = false;
		}
	}
	
	public virtual new void Main()
	{
	}
}
