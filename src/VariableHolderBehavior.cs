/*
 * Keeps its object across scene loads to carry the scene number and carrot requirement, then loads
 * scene 1.
 */
using UnityEngine;

[System.Serializable]
public class VariableHolderBehavior : MonoBehaviour {
	
	public int SceneNumber;
	public int CarrotRequirement;

	// Use this for initialization
	public void Start () {
		DontDestroyOnLoad(gameObject);
		Application.LoadLevel(1);
	}
}
