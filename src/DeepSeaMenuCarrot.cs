/// <summary>
/// Moves this marker to the row chosen in the Main Camera's Deep Sea menu: y is 21.3739 for option
/// 0 and 6.055792 for option 1. x and z are kept.
/// </summary>
[System.Serializable]
public class DeepSeaMenuCarrot : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<DeepSeaMenuManagerBehavior>().DeepSeaMenuSelectionNumber == 0)
		{
			var vector = this.transform.position;
			vector.y = 21.3739f;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<DeepSeaMenuManagerBehavior>().DeepSeaMenuSelectionNumber == 1)
		{
			var vector = this.transform.position;
			vector.y = 6.055792f;
			this.transform.position = vector;
		}
	}
	
	public virtual new void Main()
	{
	}
}
