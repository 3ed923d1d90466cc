/// <summary>
/// Scales the frenzy bar by the rabbit's lettuce count, full at three.
/// </summary>
[System.Serializable]
public class LettuceBarBehavior : UnityEngine.MonoBehaviour
{
	public float ScaleSize;
	
	public float LettuceCount;
	
	public virtual new void Start()
	{
		var vector = this.transform.localScale;
		vector.x = 0;
		this.transform.localScale = vector;
		LettuceCount = 0;
	}
	
	public virtual new void Update()
	{
		LettuceCount = UnityEngine.GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().LettuceCount;
		// Each lettuce adds 0.18; four or more are clamped to 0.54, the width at three.
		ScaleSize = LettuceCount * 0.18f;
		if (!(LettuceCount < 4))
		{
			ScaleSize = 0.54f;
		}
		var vector = this.transform.localScale;
		vector.x = ScaleSize;
		this.transform.localScale = vector;
	}
	
	public virtual new void Main()
	{
	}
}
