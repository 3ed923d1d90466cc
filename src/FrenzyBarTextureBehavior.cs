/// <summary>
/// Each frame, sets this bar's material from the rabbit's LevelNumber: Green for 0 and Brown for 1.
/// For any other value, the last material stays.
/// </summary>
[System.Serializable]
public class FrenzyBarTextureBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material Green;
	
	public UnityEngine.Material Brown;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Green;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Brown;
		}
	}
	
	public virtual new void Main()
	{
	}
}
