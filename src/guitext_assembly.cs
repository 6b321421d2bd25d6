/*
 * Writes the session counters to the on-screen labels every frame. The static fields are shared:
 * collisions raises the rarity counts, while cases_opened and money_spent are only read here. In
 * the scenes listed below, the covert and knife labels are hidden and not updated; every other
 * scene refreshes all seven labels.
 */
using UnityEngine;

public class guitext_assembly : MonoBehaviour {
	public GUIText number_opened,number_spent,mil_spec,restricted,convert,convert_knife,classified;
	/// <summary>
	/// Shown with at most two decimals: 12.5 shows as "12.5 $", 3.0 as "3 $" and 1.234 as "1.23 $".
	/// </summary>
	static public float money_spent;
	static public int mil_opened,restr_opened,classi_opened,covert_opened,knife_opened;
	public static int cases_opened = 0;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 22) {
			number_opened.text = "Items opened : " + cases_opened.ToString();
			number_spent.text = "Money Spent : " + money_spent.ToString("0.##") + " $";
			mil_spec.text = "Mil-Spec : " + mil_opened.ToString();
			restricted.text = "Restricted : " + restr_opened.ToString();
			classified.text = "Classified : " + classi_opened.ToString();
			convert.enabled = false;
			convert_knife.enabled = false;
		}
		else {
			number_opened.text = "Items opened : " + cases_opened.ToString();
			number_spent.text = "Money Spent : " + money_spent.ToString("0.##") + " $";
			mil_spec.text = "Mil-Spec : " + mil_opened.ToString();
			restricted.text = "Restricted : " + restr_opened.ToString();
			classified.text = "Classified : " + classi_opened.ToString();
			convert.text = "Covert : " + covert_opened.ToString();
			convert_knife.text = "Knife : " + knife_opened.ToString();
		}

	}
	
	
}
