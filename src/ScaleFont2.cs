/*
 * Resizes a set of GUIText labels on every GUI pass as fixed fractions of the screen width, so the
 * text keeps its proportion at any resolution. The loaded scene index picks the fractions. Scenes
 * 2 and 3 use smaller case and keep-item sizes, scene 23 also sizes the knife name, and all other
 * scenes share the larger set.
 */
using UnityEngine;

public class ScaleFont2 : MonoBehaviour {
	public GUIText cases;
	public GUIText money;
	public GUIText[] values;

	public GUIText keep_item;
	public GUIText nameOfKnife;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI() {
		if (Application.loadedLevel == 2 || Application.loadedLevel == 3) {
						// At 1000 pixels wide this gives 27; the cast truncates toward zero.
						cases.fontSize = (int)(Screen.width * 0.027f);
						money.fontSize = (int)(Screen.width * 0.023f);
						foreach(GUIText o in values){
								o.fontSize = (int)(Screen.width * 0.033f);
						}
						keep_item.fontSize = (int)(Screen.width * 0.035f);
		} else if (Application.loadedLevel == 23) {
			keep_item.fontSize = (int)(Screen.width * 0.038f);
			cases.fontSize = (int)(Screen.width * 0.035f);
			money.fontSize = (int)(Screen.width * 0.023f);
			foreach(GUIText o in values){
				o.fontSize = (int)(Screen.width * 0.033f);
			}
			nameOfKnife.fontSize = (int)(Screen.width * 0.038f);
		
		} else {
			keep_item.fontSize = (int)(Screen.width * 0.038f);
			cases.fontSize = (int)(Screen.width * 0.035f);
			money.fontSize = (int)(Screen.width * 0.023f);
			foreach(GUIText o in values){
				o.fontSize = (int)(Screen.width * 0.033f);
			}
			
		}
	}
}
