/// <summary>
/// A pickup placed at random in Start, then checked every frame against the rabbit's position. When
/// the rabbit is close enough, it hides itself, adds one to the carrot bar's count, sets the munch
/// sound's flag and resets the rabbit's TimeToCarrot to 10. Its material also follows the rabbit's
/// LevelNumber.
/// </summary>
[System.Serializable]
public class CarrotBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material CarrotTexture;
	
	public UnityEngine.Material ShellTexture;
	
	public virtual new void Main()
	{
	}
	
	public virtual new void Start()
	{
		var position = this.transform.position;
		// x is drawn from -269 to 269 and y from -445 to 445, each set in its own
		// read-modify-write of the position.
		position.x = UnityEngine.Random.Range(-269.0f, 269.0f);
		this.transform.position = position;
		position = this.transform.position;
		position.y = UnityEngine.Random.Range(-445.0f, 445.0f);
		this.transform.position = position;
	}
	
	public virtual new void Update()
	{
		// The hit test is a square, not a circle: both the x gap and the y gap must be 15 or less.
		if (!(UnityEngine.Mathf.Abs(this.transform.position.x - UnityEngine.GameObject.Find("Rabbit of Caerbannog").transform.position.x) > 15))
		{
			// The enabled renderer works as the not-yet-eaten flag, so the count rises once per
			// pickup rather than once per frame.
			if (!(UnityEngine.Mathf.Abs(this.transform.position.y - UnityEngine.GameObject.Find("Rabbit of Caerbannog").transform.position.y) > 15) && this.GetComponent<UnityEngine.Renderer>().enabled == true)
			{
				this.GetComponent<UnityEngine.Renderer>().enabled = false;
				UnityEngine.GameObject.Find("Carrot Bar Orange Scale Point").GetComponent<CarrotBarBehavior>().CarrotCount = UnityEngine.GameObject.Find("Carrot Bar Orange Scale Point").GetComponent<CarrotBarBehavior>().CarrotCount + 1;
				UnityEngine.GameObject.Find("MUNCH").GetComponent<MunchSoundBehavior>().PlayMunchSound = true;
				UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().TimeToCarrot = 10;
			}
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = CarrotTexture;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = ShellTexture;
		}
	}
}
