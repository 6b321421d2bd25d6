/*
 * Runs the payout step once a slot stops over a case item. Entering a trigger plays a sound. The
 * first overlap seen after slot_stopped is set records that object and raises its rarity counter
 * and the running total. It saves both to PlayerPrefs and reports achievements when a counter
 * reaches a set value. Knife hits also pick a random knife from a list chosen by the loaded scene,
 * then show it and its name. The static counters in guitext_assembly are raised here and read
 * there. The inventory list is kept in PlayerPrefs as base64 BinaryFormatter bytes.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class collisions : MonoBehaviour {
	public bool slot_stopped;
	static int blue_opened, purple_opened, pink_opened, red_opened, gold_opened;
	public int ran_number;
	public string s, name_of_current;
	public GameObject current, casetouchedobject;
	public List<GameObject> huntsman_knives, butterfly_knives, all_knives, falchion_knives;
	public bool named;
	public GameObject gold_circle, blue_wall;
	public GUIText name_of_knife;
	public GameObject current_knife;
	public string name_of_hit_object;
	/// <summary>
	/// Lifetime counts per rarity and their sum, loaded in Start and written back to PlayerPrefs
	/// right after each increment.
	/// </summary>
	[SerializeField]public int mil_spec,restricted,classified,covert,knives,total;
	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so on a first run every counter starts at zero.
		mil_spec = PlayerPrefs.GetInt("Mil");
		restricted = PlayerPrefs.GetInt("Res");
		classified = PlayerPrefs.GetInt("Class");
		covert = PlayerPrefs.GetInt("Cov");
		knives = PlayerPrefs.GetInt("Kniv");
		total = PlayerPrefs.GetInt("Tot");
		// slot_stopped is public and is not set true anywhere in this class, so nothing is
		// captured until another component sets it; named allows exactly one capture.
		slot_stopped = false;
		named = true;
		// Needs casetouchedobject to carry a casetouched component, because the loaded list is
		// written into it.
		LoadData();
		// In the listed scenes the knife label keeps its scene state; in all others it is hidden
		// until a knife is drawn.
		if (Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20 || Application.loadedLevel == 22 || Application.loadedLevel == 26  || Application.loadedLevel == 24 || Application.loadedLevel == 25 || Application.loadedLevel == 28 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32) {
		}
		else{
			name_of_knife.enabled = false;
		}
	}
	
	/// <summary>
	/// A missing key reads as the empty string, so with no saved inventory casetouched's list is
	/// left as it was. Otherwise the text is base64-decoded and deserialized; "as" gives null if
	/// the stored object is not a List&lt;string&gt;.
	/// </summary>
	public void LoadData()
	{
		string inventorystring = PlayerPrefs.GetString("Inventory");
		if (inventorystring == "")
			return;
		BinaryFormatter bf = new BinaryFormatter();
		System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(inventorystring));
		casetouchedobject.GetComponent<casetouched>().inventory = (bf.Deserialize(ms) as List<string>);
	}
	
	/// <summary>
	/// Writes casetouched's list under the same key and in the same base64 form that LoadData and
	/// inventory_items read.
	/// </summary>
	public void SaveData(){
		BinaryFormatter bf = new BinaryFormatter();
		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		bf.Serialize(ms,casetouchedobject.GetComponent<casetouched>().inventory);
		PlayerPrefs.SetString("Inventory", System.Convert.ToBase64String(ms.GetBuffer()));
	}
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Fires for every entering collider, whether or not the slot has stopped.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		GetComponent<AudioSource>().Play();          
	}
	
	/// <summary>
	/// Called on every physics step while the overlap lasts. The guard makes only the first
	/// qualifying step count, because named is cleared and nothing in this class sets it back.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if (slot_stopped && named)
		{
			s = other.gameObject.name;
			named = false;
			current = other.gameObject;
			current.layer = 8;
			name_of_current = other.gameObject.name;
			
			
			// Tags are matched exactly. An object with none of these tags is still captured, but
			// it changes no counter.
			if(other.gameObject.tag == "mil-spec"){
				guitext_assembly.mil_opened++;
				mil_spec++;
				total++;

                // Equality fires only on the step the count reaches the value, for example 99 to
                // 100; a progress of 100 marks the achievement complete.
                if (mil_spec == 100)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_MILSPEC", 100.0f, (bool success) => {
					});
				}

                if (mil_spec == 500)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_MILSPEC_2", 100.0f, (bool success) => {
					});
				}

                // Every rarity block checks the shared total, so whichever item brings it to 2000
                // reports this achievement.
                if (total == 2000)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_ALL", 100.0f, (bool success) => {
					});
				}


				// Each value is saved at once, so a count survives even if the app stops later in
				// this step.
				PlayerPrefs.SetInt("Mil", mil_spec);
				PlayerPrefs.Save();
				
				PlayerPrefs.SetInt("Tot", total);
				PlayerPrefs.Save();
			}
			
			if(other.gameObject.tag == "restricted"){
				guitext_assembly.restr_opened++;
				restricted++;
				total++;

                if (restricted == 100)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_RESTRICTED", 100.0f, (bool success) => {
					});
				}

                if (restricted == 500)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_RESTRICTED_2", 100.0f, (bool success) => {
					});
				}

                if (total == 2000)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_ALL", 100.0f, (bool success) => {
					});
				}


				PlayerPrefs.SetInt("Res", restricted);
				PlayerPrefs.Save();
				
				PlayerPrefs.SetInt("Tot", total);
				PlayerPrefs.Save();
				
			}
			
			if(other.gameObject.tag == "classified"){
				guitext_assembly.classi_opened++;
				classified++;
				total++;

                if (classified == 100)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_CLASSIFIED", 100.0f, (bool success) => {
					});
				}


                if (classified == 500)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_CLASSIFIED_2", 100.0f, (bool success) => {
					});
				}

                if (total == 2000)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_ALL", 100.0f, (bool success) => {
					});
				}

				PlayerPrefs.SetInt("Class", classified);
				PlayerPrefs.Save();
				
				PlayerPrefs.SetInt("Tot", total);
				PlayerPrefs.Save();
				
			}
			
			// Items tagged "convert" feed the covert counter; this rarity uses the lower
			// thresholds 50 and 200.
			if(other.gameObject.tag == "convert"){
				guitext_assembly.covert_opened++;
				covert++;
				total++;

                if (covert == 50)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_COVERT", 100.0f, (bool success) => {
					});
				}
                if (covert == 200)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_COVERT_2", 100.0f, (bool success) => {
					});
				}

                if (total == 2000)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_ALL", 100.0f, (bool success) => {
					});
				}

				
				PlayerPrefs.SetInt("Cov", covert);
				PlayerPrefs.Save();
				
				PlayerPrefs.SetInt("Tot", total);
				PlayerPrefs.Save();
			}
			
			// The knife block counts and saves first, then draws and reveals the knife object.
			if(other.gameObject.tag == "convert_knife"){
				guitext_assembly.knife_opened++;
				knives++;
				total++;
				PlayerPrefs.SetInt("Kniv", knives);
				PlayerPrefs.Save();
				
				PlayerPrefs.SetInt("Tot", total);
				PlayerPrefs.Save();
				
				// Posts the running knife count as a leaderboard score on every knife hit, not
				// only at thresholds.
				Social.ReportScore(knives, "YOUR_LEADERBOARD_ID_KNIVES", (bool success) => {
				});

                if (knives == 20)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_KNIFE_20", 100.0f, (bool success) => {
					});
				}

                if (knives == 50)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_KNIFE_50", 100.0f, (bool success) => {
					});
				}
                
                if (total == 2000)
                {
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_ALL", 100.0f, (bool success) => {
					});
				}

				// The loaded scene picks the pool: huntsman, butterfly, falchion, or all_knives
				// for any other scene. Random.Range with ints excludes its upper bound, so indexes
				// are 0 to 11 here. Each named list therefore needs at least 12 entries, and
				// all_knives at least 64.
				if (Application.loadedLevel == 10)
                {
					
					int knife_index = UnityEngine.Random.Range(0,12);
					current_knife = huntsman_knives[knife_index];
					name_of_hit_object = current_knife.transform.name;
					// Replaces the case object's name stored above with the drawn knife's name.
					name_of_current = current_knife.transform.name;
					current_knife.SetActive(true);
					// Shows the reveal backdrop together with the knife and its label.
					blue_wall.SetActive(true);
					gold_circle.SetActive(true);
					name_of_knife.text = huntsman_knives[knife_index].transform.name; 
					name_of_knife.enabled = true;
				}
				else if (Application.loadedLevel == 11)
                {
					int knife_index = UnityEngine.Random.Range(0,12);
					current_knife = butterfly_knives[knife_index];
					name_of_hit_object = current_knife.transform.name;
					name_of_current = current_knife.transform.name;
					current_knife.SetActive(true);
					blue_wall.SetActive(true);
					gold_circle.SetActive(true);
					name_of_knife.text = butterfly_knives[knife_index].transform.name; 
					name_of_knife.enabled = true;
				}
                else if (Application.loadedLevel == 33 || Application.loadedLevel == 34)
                {
					int knife_index = UnityEngine.Random.Range(0,12);
					current_knife = falchion_knives[knife_index];
					name_of_hit_object = current_knife.transform.name;
					name_of_current = current_knife.transform.name;
					current_knife.SetActive(true);
					blue_wall.SetActive(true);
					gold_circle.SetActive(true);
					name_of_knife.text = falchion_knives[knife_index].transform.name; 
					name_of_knife.enabled = true;
				}
                else
                {
					ran_number = UnityEngine.Random.Range(0, 64);
					current_knife = all_knives[ran_number];
					name_of_hit_object = current_knife.transform.name;
					name_of_current = current_knife.transform.name;
					current_knife.SetActive(true);
					blue_wall.SetActive(true);
					gold_circle.SetActive(true);
					name_of_knife.text = all_knives[ran_number].transform.name; 
					name_of_knife.enabled = true;
				}
			}
			
			
		}
		
	}
}
