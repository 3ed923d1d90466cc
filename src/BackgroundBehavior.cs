/// <summary>
/// Each frame, sets this object's material from the rabbit's LevelNumber: Grass for 0 and Water for
/// 1. Any other value keeps whatever material was last assigned.
/// </summary>
[System.Serializable]
public class BackgroundBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material Grass;
	
	public UnityEngine.Material Water;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Grass;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Water;
		}
	}
	
	public virtual new void Main()
	{
	}
}
