/// <summary>
/// Each frame, moves this marker's y to the row of the main menu option selected on the Main
/// Camera. Four fixed heights are used for options 0 to 3, and x and z are left unchanged.
/// </summary>
[System.Serializable]
public class MenuCarrotBehavior : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		// The heights run from top to bottom: 18.91187, 3.192579, -10.27379 and -24.24814. A
		// selection outside 0 to 3 leaves the marker where it was.
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 0)
		{
			var vector = this.transform.position;
			vector.y = 18.91187f;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 1)
		{
			var vector = this.transform.position;
			vector.y = 3.192579f;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 2)
		{
			var vector = this.transform.position;
			vector.y = -10.27379f;
			this.transform.position = vector;
		}
		if (UnityEngine.GameObject.Find("Main Camera").GetComponent<MainMenuManager>().MainMenuSelectionNumber == 3)
		{
			var vector = this.transform.position;
			vector.y = -24.24814f;
			this.transform.position = vector;
		}
	}
	
	public virtual new void Main()
	{
	}
}
