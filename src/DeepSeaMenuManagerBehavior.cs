/// <summary>
/// Keeps the Deep Sea menu's selection, read by the marker script, and responds to the keys. Up and
/// Down move the selection with wrap-around. Return loads the chosen level and records its scene
/// number and carrot requirement in the Variable Holder. Escape goes back to scene 1.
/// </summary>
[System.Serializable]
public class DeepSeaMenuManagerBehavior : UnityEngine.MonoBehaviour
{
	public int DeepSeaMenuSelectionNumber;
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Input.GetKeyDown("down"))
		{
			DeepSeaMenuSelectionNumber++;
		}
		if (UnityEngine.Input.GetKeyDown("up"))
		{
			DeepSeaMenuSelectionNumber--;
		}
		// Two options: Down from 1 wraps to 0, and Up from 0 wraps to 1.
		if (DeepSeaMenuSelectionNumber > 1)
		{
			DeepSeaMenuSelectionNumber = 0;
		}
		if (DeepSeaMenuSelectionNumber < 0)
		{
			DeepSeaMenuSelectionNumber = 1;
		}
		if (UnityEngine.Input.GetKeyDown("return"))
		{
			if (DeepSeaMenuSelectionNumber == 0)
			{
				// Option 0 loads scene 8 and stores SceneNumber 3 with a requirement of 15.
				// LevelMenusBehavior reads SceneNumber 3 or 4 to send Escape back to scene 7.
				UnityEngine.Application.LoadLevel(8);
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber = 3;
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().CarrotRequirement = 15;
			}
			if (DeepSeaMenuSelectionNumber == 1)
			{
				// Option 1 loads scene 9 and stores SceneNumber 4 with a requirement of 30.
				UnityEngine.Application.LoadLevel(9);
				UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber = 4;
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
