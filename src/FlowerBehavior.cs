/// <summary>
/// A scenery item placed at random in Start. On its first Update it picks one material at random: a
/// flower material for level 0 or a fish material for level 1. It never changes the material after
/// that. Main fills the two lookup arrays from the four flower and three fish material fields.
/// </summary>
[System.Serializable]
public class FlowerBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material Blue;
	
	public UnityEngine.Material Pink;
	
	public UnityEngine.Material Purple;
	
	public UnityEngine.Material Yellow;
	
	/// <summary>
	/// Holds the four flower materials at indices 0 to 3, filled by Main.
	/// </summary>
	public UnityScript.Lang.Array FlowerArray;
	
	public UnityEngine.Material BlueFish;
	
	public UnityEngine.Material RedFish;
	
	public UnityEngine.Material YellowFish;
	
	/// <summary>
	/// Holds the three fish materials at indices 0 to 2, filled by Main.
	/// </summary>
	public UnityScript.Lang.Array FishArray;
	
	/// <summary>
	/// Set after the first texture pass so the random choice happens once, even when LevelNumber is
	/// neither 0 nor 1.
	/// </summary>
	public bool TextureSet;
	
	public FlowerBehavior()
	{
		FlowerArray = new UnityScript.Lang.Array();
		FishArray = new UnityScript.Lang.Array();
	}
	
	public virtual new void Start()
	{
		var position = this.transform.position;
		// Uses the same placement ranges as the pickups: x in -269 to 269 and y in -445 to 445.
		position.x = UnityEngine.Random.Range(-269.0f, 269.0f);
		this.transform.position = position;
		position = this.transform.position;
		position.y = UnityEngine.Random.Range(-445.0f, 445.0f);
		this.transform.position = position;
	}
	
	public virtual new void Update()
	{
		{
			if (!TextureSet)
			{
				if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
				{
					var flowerRenderer = this.GetComponent<UnityEngine.Renderer>();
					// The integer Range excludes its upper bound, so this draws index 0, 1, 2 or
					// 3.
					object flowerMaterial = FlowerArray[UnityEngine.Random.Range(0, 4)];
					if (!(flowerMaterial is UnityEngine.Material))
					{
						// Array elements are untyped objects; anything not already a Material is
						// converted before the cast.
						flowerMaterial = Boo.Lang.Runtime.RuntimeServices.Coerce(flowerMaterial, typeof(UnityEngine.Material));
					}
					flowerRenderer.material = (UnityEngine.Material)flowerMaterial;
				}
				if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
				{
					var fishRenderer = this.GetComponent<UnityEngine.Renderer>();
					// Draws index 0, 1 or 2, matching the three fish entries.
					object fishMaterial = FishArray[UnityEngine.Random.Range(0, 3)];
					if (!(fishMaterial is UnityEngine.Material))
					{
						fishMaterial = Boo.Lang.Runtime.RuntimeServices.Coerce(fishMaterial, typeof(UnityEngine.Material));
					}
					fishRenderer.material = (UnityEngine.Material)fishMaterial;
				}
				TextureSet = true;
			}
		}
	}
	
	public virtual new void Main()
	{
		// These indices must match the Range bounds in Update: 0–3 for flowers and 0–2 for fish.
		FlowerArray[0] = Blue;
		FlowerArray[1] = Pink;
		FlowerArray[2] = Purple;
		FlowerArray[3] = Yellow;
		FishArray[0] = BlueFish;
		FishArray[1] = RedFish;
		FishArray[2] = YellowFish;
	}
}
