/// <summary>
/// Each frame, chooses this object's material from the rabbit's LevelNumber: Orange at 0 and Yellow
/// at 1. Any other level keeps the previous material.
/// </summary>
[System.Serializable]
public class CarrotBarTextureBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material Orange;
	
	public UnityEngine.Material Yellow;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Orange;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Yellow;
		}
	}
	
	public virtual new void Main()
	{
	}
}
