using UnityEngine;

public class failed : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Needs an active object named admob with this component in the open scenes.
		GameObject.Find("admob").GetComponent<GoogleMobileAdsDemoScript>().showInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
