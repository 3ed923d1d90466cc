/// <summary>
/// Returns to scene index 1 when Escape is pressed, as the other menus do.
/// </summary>
[System.Serializable]
public class CreditsBehavior : UnityEngine.MonoBehaviour
{
	public virtual new void Start()
	{
	}
	
	public virtual new void Update()
	{
		if (UnityEngine.Input.GetKeyDown("escape"))
		{
			UnityEngine.Application.LoadLevel(1);
		}
	}
	
	public virtual new void Main()
	{
	}
}
