/*
 * Builds the stats text once at start from the rarity counters stored in PlayerPrefs, with one
 * line per rarity plus a total. Pressing Escape returns to scene 1.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class StatsScript : MonoBehaviour {
	public Text stats;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 for keys never saved, so a fresh install shows all zeros.
		int mil = PlayerPrefs.GetInt("Mil");
		int res = PlayerPrefs.GetInt("Res");
		int cen = PlayerPrefs.GetInt("Class");
		int cov = PlayerPrefs.GetInt("Cov");
		int kni = PlayerPrefs.GetInt("Kniv");
		int tot = PlayerPrefs.GetInt("Tot");
		stats.text = "Stats:" + Environment.NewLine +
					 "Mil-Spec Weapons opened: " + mil + Environment.NewLine +
					 "Restricted Weapons opened: " + res + Environment.NewLine +
					 "Classified Weapons opened: " + cen + Environment.NewLine +
					 "Covert Weapons opened: " + cov + Environment.NewLine +
					 "Knives opened: " + kni + Environment.NewLine +
					 "Total Weapons opened: " + tot;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel(1);
		}
	}
}
