using UnityEngine;

[System.Serializable]
public class TimeDisplayBehavior : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		guiText.text = GameObject.Find("Rabbit of Caerbannog").GetComponent<RabbitBehavior>().TimeToCarrot.ToString("00.00");
	}
}
