/*
 * Sets this object's GUIText font size to 2.6% of screen width on every GUI pass.
 */
using UnityEngine;

public class ScalePrice : MonoBehaviour {

	void OnGUI() {
			GetComponent<GUIText>().fontSize = (int)(Screen.width * 0.026);
		}
}
