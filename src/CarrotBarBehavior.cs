/// <summary>
/// Widens the bar along x as CarrotCount rises, which carrot and lettuce pickups increment, against
/// the requirement copied from the Variable Holder in Start. Meeting the requirement pins the width
/// and sets the rabbit's LevelBeaten.
/// </summary>
[System.Serializable]
public class CarrotBarBehavior : UnityEngine.MonoBehaviour
{
	public float CarrotCount;
	
	public float CarrotRequirement;
	
	public float ScaleSize;
	
	public virtual new void Start()
	{
		var vector = this.transform.localScale;
		vector.x = 0;
		this.transform.localScale = vector;
		CarrotCount = 0;
		CarrotRequirement = UnityEngine.GameObject.Find("Variable Holder").GetComponent<VariableHolderBehavior>().CarrotRequirement;
	}
	
	public virtual new void Update()
	{
		ScaleSize = (CarrotCount / CarrotRequirement) / 2;
		if (CarrotCount != 0)
		{
			// A non-zero count gets an extra 1/requirement/2.5 on top of half the filled fraction.
			// With requirement 15, one carrot gives 0.0333 + 0.0267 = 0.06, and fourteen give
			// about 0.493.
			ScaleSize = ((CarrotCount / CarrotRequirement) / 2) + ((1 / CarrotRequirement) / 2.5f);
		}
		// Once the count reaches the requirement, the width is fixed at 0.53 instead of the
		// formula's value.
		if (!(CarrotCount < CarrotRequirement))
		{
			ScaleSize = 0.53f;
			UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelBeaten = true;
		}
		var vector = this.transform.localScale;
		vector.x = ScaleSize;
		this.transform.localScale = vector;
	}
	
	public virtual new void Main()
	{
	}
}
