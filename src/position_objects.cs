/*
 * Places menu elements once at scene start to fit the main camera's aspect ratio. Bands are tested
 * from widest to narrowest. At 1.7 or more, only sprites9 is shown, and only outside scenes 1, 20
 * and 27. The 1.59 band, the 1.5 band and the narrower fallback each move buttons for scenes 1, 20
 * and 27. In other scenes they show sprites163 and move bag toward the centre as the ratio
 * narrows: x 6.97, then 6.53, then 5.6.
 */
using UnityEngine;

public class position_objects : MonoBehaviour {
	public GameObject info, clear_button, leaderboard, achievements, mellelia, unity_logo, version;
	public GameObject menu1, bag;
	public GameObject sprites9,sprites163;
	// Use this for initialization
	void Start () {
		
		// Example: 16:9 (about 1.78) takes this branch, 16:10 (1.6) the next, 3:2 (1.5) the third
		// and 4:3 (about 1.33) the last.
		if (Camera.main.aspect >= 1.7f ){
			if (Application.loadedLevel == 1 || Application.loadedLevel == 20 || Application.loadedLevel == 27) {
			}
			else{
				sprites9.SetActive(true);
			}
		}
		else if (Camera.main.aspect >= 1.59f){
			if(Application.loadedLevel == 1){
				info.transform.position = new Vector3(-7.429333f,-4.423582f,-2f);
				achievements.transform.position = new Vector3(-7.45f,4.3f,-2f);
				leaderboard.transform.position = new Vector3(-5.8f,4.3f,-2f);
			}
			else if (Application.loadedLevel == 20) {
				clear_button.transform.position = new Vector3(-6.6f,4.394829f,-2f);
			}
			else if (Application.loadedLevel == 27) {
			}
			else{
				sprites163.SetActive(true);
				bag.transform.position = new Vector3(6.97f,4f,-7f);
			}
		}
		else if (Camera.main.aspect >= 1.5f) {
			if(Application.loadedLevel == 1){
				info.transform.position = new Vector3(-6.861506f,-4.423582f,-2f);
				achievements.transform.position = new Vector3(-6.9f,4.3f,-2f);
				leaderboard.transform.position = new Vector3(-5.25f,4.3f,-2f);
			}
			else if (Application.loadedLevel == 20) {
				clear_button.transform.position = new Vector3(-6.2732f,4.394829f,-2f);
			}
			else if (Application.loadedLevel == 27) {
				mellelia.transform.position = new Vector3(4.61f,-3f,-1f);
				version.transform.position = new Vector3(4.61f,3.86f,-1f);
				unity_logo.transform.position = new Vector3(4.61f,0.89f,-1f);
			}
			else{
				sprites163.SetActive(true);
				bag.transform.position = new Vector3(6.53f,4f,-7f);
			}
		}
		else {


			if(Application.loadedLevel == 1){
				info.transform.position = new Vector3(-6.114831f,-4.476162f,-2f);
				achievements.transform.position = new Vector3(-6.07f,4.3f,-2f);
				leaderboard.transform.position = new Vector3(-4.58f,4.3f,-2f);
			}
			else if (Application.loadedLevel == 20) {
				clear_button.transform.position = new Vector3(-5.42f,4.3f,-2f);
			}
			else if (Application.loadedLevel == 27) {
				mellelia.transform.position = new Vector3(3.77f,-3f,-1f);
				version.transform.position = new Vector3(3.77f,3.86f,-1f);
				unity_logo.transform.position = new Vector3(3.77f,0.89f,-1f);
				// menu1 is moved only in the narrowest band, in scene 27.
				menu1.transform.position = new Vector3(-4.38f,0.02f,-1f);
			}
			else{
				sprites163.SetActive(true);
				// Only the narrowest band also rescales and moves sprites163; the other bands keep
				// its position from the scene.
				sprites163.transform.localScale = new Vector2(1.11f,1.098f);
				sprites163.transform.position = new Vector3(1.54f,-6.32f,-7f);
				bag.transform.position = new Vector3(5.6f,4f,-7f);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
