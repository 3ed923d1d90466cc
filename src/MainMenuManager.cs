/// <summary>
/// Keeps the main menu's four-way selection, which MenuCarrotBehavior reads to place its marker. Up
/// and Down cycle the selection. Return loads the scene for the chosen option.
/// </summary>
[System.Serializable]
public class MainMenuManager : UnityEngine.MonoBehaviour
{
	public int MainMenuSelectionNumber;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Input.GetKeyDown("down"))
		{
			MainMenuSelectionNumber++;
		}
		if (UnityEngine.Input.GetKeyDown("up"))
		{
			MainMenuSelectionNumber--;
		}
		// Down past 3 wraps to 0, and Up past 0 wraps to 3.
		if (MainMenuSelectionNumber > 3)
		{
			MainMenuSelectionNumber = 0;
		}
		if (MainMenuSelectionNumber < 0)
		{
			MainMenuSelectionNumber = 3;
		}
		if (UnityEngine.Input.GetKeyDown("return"))
		{
			// Options map to scenes as follows: 0 to 4, 1 to 7, 2 to 2 and 3 to 3.
			if (MainMenuSelectionNumber == 0)
			{
				UnityEngine.Application.LoadLevel(4);
			}
			if (MainMenuSelectionNumber == 1)
			{
				UnityEngine.Application.LoadLevel(7);
			}
			if (MainMenuSelectionNumber == 2)
			{
				UnityEngine.Application.LoadLevel(2);
			}
			if (MainMenuSelectionNumber == 3)
			{
				UnityEngine.Application.LoadLevel(3);
			}
		}
	}
	
	public virtual new void Main()
	{
	}
}
