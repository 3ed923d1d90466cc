/// <summary>
/// A pickup placed at random in Start. When the rabbit comes close, it hides itself and adds one to
/// both the rabbit's LettuceCount and the carrot bar's count. It also sets the munch flag and
/// resets TimeToCarrot to 10. Its material follows the rabbit's LevelNumber.
/// </summary>
[System.Serializable]
public class LettuceBehavior : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material LettuceTexture;
	
	public UnityEngine.Material ChestTexture;
	
	public virtual new void Main()
	{
	}
	
	public virtual new void Start()
	{
		var position = this.transform.position;
		position.x = UnityEngine.Random.Range(-269.0f, 269.0f);
		this.transform.position = position;
		position = this.transform.position;
		position.y = UnityEngine.Random.Range(-445.0f, 445.0f);
		this.transform.position = position;
	}
	
	public virtual new void Update()
	{
		// Same square test as the carrot: both the x gap and the y gap must be at most 15.
		if (!(UnityEngine.Mathf.Abs(this.transform.position.x - UnityEngine.GameObject.Find("Rabbit of Caerbannog").transform.position.x) > 15))
		{
			// Checking that the renderer is enabled ensures that a hidden lettuce is never counted
			// again.
			if (!(UnityEngine.Mathf.Abs(this.transform.position.y - UnityEngine.GameObject.Find("Rabbit of Caerbannog").transform.position.y) > 15) && this.GetComponent<UnityEngine.Renderer>().enabled == true)
			{
				this.GetComponent<UnityEngine.Renderer>().enabled = false;
				// One lettuce raises two counters: LettuceCount, which drives the frenzy bar, and
				// CarrotCount, which moves the level toward its requirement.
				UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LettuceCount = UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LettuceCount + 1;
				UnityEngine.GameObject.Find("Carrot Bar Orange Scale Point").GetComponent<CarrotBarBehavior>().CarrotCount = UnityEngine.GameObject.Find("Carrot Bar Orange Scale Point").GetComponent<CarrotBarBehavior>().CarrotCount + 1;
				UnityEngine.GameObject.Find("MUNCH").GetComponent<MunchSoundBehavior>().PlayMunchSound = true;
				UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().TimeToCarrot = 10;
			}
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 0)
		{
			this.GetComponent<UnityEngine.Renderer>().material = LettuceTexture;
		}
		if (UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LevelNumber == 1)
		{
			this.GetComponent<UnityEngine.Renderer>().material = ChestTexture;
		}
	}
}
