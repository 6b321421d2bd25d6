using UnityEngine;

public class splash : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Invoke("loadscene", 2.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void loadscene(){
		Application.LoadLevel(1);
	}
}
