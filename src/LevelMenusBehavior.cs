/// <summary>
/// Handles keys on the level screens. Return loads scene 10. Escape uses the SceneNumber stored in
/// the Variable Holder to go back to the menu that chose the level.
/// </summary>
[System.Serializable]
public class LevelMenusBehavior : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Input.GetKeyDown("return"))
		{
			UnityEngine.Application.LoadLevel(10);
		}
		if (UnityEngine.Input.GetKeyDown("escape"))
		{
			// SceneNumber 1 and 2 come from the Grasslands menu, so Escape returns to scene 4,
			// which is main menu option 0.
			if (UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber == 1 || UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber == 2)
			{
				UnityEngine.Application.LoadLevel(4);
			}
			// SceneNumber 3 and 4 come from the Deep Sea menu, so Escape returns to scene 7, which
			// is main menu option 1.
			if (UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber == 3 || UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().SceneNumber == 4)
			{
				UnityEngine.Application.LoadLevel(7);
			}
		}
	}
	
	public virtual new void Main()
	{
	}
}
