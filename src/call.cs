using UnityEngine;
using UnityEngine.UI;

public class call : MonoBehaviour {
	
	// Use this for initialization
	void Start (){
		// Loads the scene at build index 1 once this starts, replacing this scene.
		Application.LoadLevel(1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
