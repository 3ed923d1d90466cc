/// <summary>
/// Tracks the Grasslands menu's selection, which the marker script reads, and handles keys. Up and
/// Down cycle through two options. Return loads a level and writes its scene number and carrot
/// requirement into the Variable Holder. Escape returns to scene 1.
/// </summary>
[System.Serializable]
public class GrasslandsMenuManagerBehavior : UnityEngine.MonoBehaviour
{
	public int GrasslandsMenuSelectionNumber;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Input.GetKeyDown("down"))
		{
			GrasslandsMenuSelectionNumber++;
		}
		if (UnityEngine.Input.GetKeyDown("up"))
		{
			GrasslandsMenuSelectionNumber--;
		}
		// Down past option 1 wraps to 0, and Up past 0 wraps to 1.
		if (GrasslandsMenuSelectionNumber > 1)
		{
			GrasslandsMenuSelectionNumber = 0;
		}
		if (GrasslandsMenuSelectionNumber < 0)
		{
			GrasslandsMenuSelectionNumber = 1;
		}
		if (UnityEngine.Input.GetKeyDown("return"))
		{
			if (GrasslandsMenuSelectionNumber == 0)
			{
				// Option 0 loads scene 5 and stores SceneNumber 1 with a requirement of 15.
				// SceneNumber 1 or 2 later makes Escape in LevelMenusBehavior return to scene 4.
				UnityEngine.Application.LoadLevel(5);
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber = 1;
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().CarrotRequirement = 15;
			}
			if (GrasslandsMenuSelectionNumber == 1)
			{
				// Option 1 loads scene 9's counterpart here, scene 6, and stores SceneNumber 2
				// with a requirement of 30.
				UnityEngine.Application.LoadLevel(6);
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber = 2;
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().CarrotRequirement = 30;
			}
		}
		if (UnityEngine.Input.GetKeyDown("escape"))
		{
			UnityEngine.Application.LoadLevel(1);
		}
	}
	
	public virtual new void Main()
	{
	}
}
