/// <summary>
/// Each frame, picks this object's material by the rabbit's LevelNumber: Trees when it is 0 and
/// Anchors when it is 1. Other values leave the current material untouched.
/// </summary>
[System.Serializable]
public class BorderBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material Trees;
	
	public UnityEngine.Material Anchors;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Trees;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = Anchors;
		}
	}
	
	public virtual new void Main()
	{
	}
}
