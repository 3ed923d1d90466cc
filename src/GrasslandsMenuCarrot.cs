/// <summary>
/// Places this marker at the row chosen in the Main Camera's Grasslands menu: y is 6.270452 for
/// option 0 and -9.239857 for option 1. x and z stay as they are.
/// </summary>
[System.Serializable]
public class GrasslandsMenuCarrot : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<GrasslandsMenuManagerBehavior>().GrasslandsMenuSelectionNumber == 0)
		{
			var vector = this.transform.position;
			vector.y = 6.270452f;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<GrasslandsMenuManagerBehavior>().GrasslandsMenuSelectionNumber == 1)
		{
			var vector = this.transform.position;
			vector.y = -9.239857f;
			this.transform.position = vector;
		}
	}
	
	public virtual new void Main()
	{
	}
}
