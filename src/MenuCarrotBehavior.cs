/// <summary>
/// Moves the main menu marker to the y of the selected entry.
/// </summary>
[System.Serializable]
public class MenuCarrotBehavior : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		// Entries 0 to 3 sit at y 18.91, 3.19, -10.27 and -24.25.
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 0)
		{
			var num = 18.91187f;
			var vector = this.transform.position;
			vector.y = num;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 1)
		{
			var num = 3.192579f;
			var vector = this.transform.position;
			vector.y = num;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 2)
		{
			var num = -10.27379f;
			var vector = this.transform.position;
			vector.y = num;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 3)
		{
			var num = -24.24814f;
			var vector = this.transform.position;
			vector.y = num;
			this.transform.position = vector;
		}
	}
	
	public virtual new void Main()
	{
	}
}
