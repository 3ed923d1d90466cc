/// <summary>
/// Each frame, shows the instruction screen indexed by ScreenNumber, using the materials that Main
/// places in InstructionScreens. Return moves from the first screen to the second. Escape goes back
/// to scene 1.
/// </summary>
[System.Serializable]
public class InstructionsMenuBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material FirstInstructionScreen;
	
	public UnityEngine.Material SecondInstructionScreen;
	
	public UnityScript.Lang.Array InstructionScreens;
	
	public int ScreenNumber;
	
	public InstructionsMenuBehavior()
	{
		InstructionScreens = new UnityScript.Lang.Array();
	}
	
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		var screenRenderer = this.GetComponent<UnityEngine.Renderer>();
		// ScreenNumber indexes the array directly, so it must stay at 0 or 1, the two slots Main
		// fills.
		object screenMaterial = InstructionScreens[ScreenNumber];
		if (!(screenMaterial is UnityEngine.Material))
		{
			screenMaterial = Boo.Lang.Runtime.RuntimeServices.Coerce(screenMaterial, typeof(UnityEngine.Material));
		}
		screenRenderer.material = (UnityEngine.Material)screenMaterial;
		if (UnityEngine.Input.GetKeyDown("escape"))
		{
			UnityEngine.Application.LoadLevel(1);
		}
		if (UnityEngine.Input.GetKeyDown("return"))
		{
			// Return advances only from screen 0. Pressing it on the second screen does nothing.
			if (ScreenNumber == 0)
			{
				ScreenNumber++;
			}
		}
	}
	
	public virtual new void Main()
	{
		// Slot 0 is shown first; slot 1 is reached by pressing Return.
		InstructionScreens[0] = FirstInstructionScreen;
		InstructionScreens[1] = SecondInstructionScreen;
	}
}
