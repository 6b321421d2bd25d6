/*
 * Runs a touch-driven case-opening screen. Update passes the first touch to checkTouch, which
 * finds the 2D collider under the finger and acts on the tapped object's name: it loads scenes,
 * opens panels and menus, shows a price label, or starts a roll. A roll is a chain of timed calls.
 * generate_weapons lays out 40 random prefabs, StartSpinning pushes them left, and
 * DecreaseVelocity lets FixedUpdate apply drag. ChangeLabel then marks the reel stopped and
 * ShowKeep offers yes and no. Choosing yes records the item and flies a copy into the bag before
 * AnimEvent restores the buttons; in scene 20 the same touch path instead scrolls a list and
 * deletes items.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Expects an AudioSource on the same GameObject, since ShowKeep plays it. In scene 20 it also
/// needs an inventory_items component for scrolling and deletion. The help and finish taps need a
/// StatsScript component on the same object.
/// </summary>
public class casetouched : MonoBehaviour
{
	/// <summary>
	/// Target of the kept copy's flight. Its collider is disabled while a roll runs and enabled
	/// again on yes or no. Its Animation plays when the copy arrives, and tapping it leaves for
	/// scene 20.
	/// </summary>
	public GameObject inventory_bag;
	/// <summary>
	/// Copy of the won item created on yes. FixedUpdate moves and shrinks it toward inventory_bag
	/// and destroys it on arrival.
	/// </summary>
	public GameObject toInventory;

	/// <summary>
	/// Size of the single leftward force StartSpinning gives each reel body. With mass and drag
	/// fixed, a larger value sends the row further before the slowing phase begins.
	/// </summary>
	private int speed = 400;
	/// <summary>
	/// Collider found under the latest tap. checkTouch sets it and reads it only during that same
	/// call.
	/// </summary>
	private Collider2D hit;
	/// <summary>
	/// x position for the next reel clone. generate_weapons seeds it randomly and adds 3.7 after
	/// each clone.
	/// </summary>
	private float xpos;
	/// <summary>
	/// Prefab pool for the reel. generate_weapons draws indices 0 to 199, so the array needs at
	/// least 200 entries or the lookup throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] weapons;
	private GameObject clone;
	/// <summary>
	/// Reel clones from the latest generate_weapons call. StartSpinning, FixedUpdate and the
	/// lets_go1 cleanup all walk this list, and each generate_weapons call replaces it with a new
	/// one.
	/// </summary>
	public ArrayList instances;

	private int random_number;

	/// <summary>
	/// DecreaseVelocity sets this and ChangeLabel clears it. While it is true, FixedUpdate rewrites
	/// the drag of every reel body on each physics step.
	/// </summary>
	public bool dragged;
	/// <summary>
	/// Greyed start button shown while a roll runs. Both roll taps show it and ShowKeep hides it.
	/// </summary>
	public GameObject letsgo_grey;
	/// <summary>
	/// Object carrying the collisions component. That component supplies the won item (current,
	/// name_of_current), its identifier s, the knife display parts and the slot_stopped flag.
	/// </summary>
	public GameObject otherObject;
	/// <summary>
	/// Linear drag given to the reel bodies in the slowing phase. StartSpinning first sets drag to
	/// 0 so the push meets no resistance.
	/// </summary>
	private float drag = 0.9f;

	private static int cases_opened = 0;

	/// <summary>
	/// price and price_disabled swap during a roll, so the active price button is hidden until
	/// ShowKeep and the yes/no handling bring it back.
	/// </summary>
	public GameObject price;
	public GameObject price_disabled;
	/// <summary>
	/// letsgo starts the first roll and letsgo1 starts each repeat. Only letsgo1 is restored after
	/// a keep or discard.
	/// </summary>
	public GameObject letsgo;
	public GameObject letsgo1;

	public int counter_items;
	private int weapon_index;

	/// <summary>
	/// Buttons reused for two prompts: keep or discard after a roll, and in scene 20 confirm or
	/// cancel a deletion.
	/// </summary>
	public GameObject no;
	public GameObject yes;

	/// <summary>
	/// Prompt shown when a roll ends. Start hides it outside scenes 0, 1, 20 and 27. ShowKeep or
	/// close_wall shows it, and every yes, no or ad path hides it again.
	/// </summary>
	public GUIText keep_itemm;
	/// <summary>
	/// Names of kept items. A yes tap appends collisions.name_of_current, and a yes1 tap in scene
	/// 20 removes one entry matching the deleted object's name.
	/// </summary>
	public List<string> inventory;
	/// <summary>
	/// True from ChangeLabel until the keep-or-discard choice is settled. Each path that hides yes
	/// and no clears it, and so does AnimEvent.
	/// </summary>
	public bool clicked_keep;
	/// <summary>
	/// Holds the SwipeScript whose swiped flag decides in ShowKeep whether the keep prompt appears.
	/// </summary>
	public GameObject camera_object;

	/// <summary>
	/// Label filled by the price_button tap. Start hides it outside scenes 0, 1, 20 and 27, and
	/// both roll taps hide it when a new roll begins.
	/// </summary>
	public GUIText item_price;

	/// <summary>
	/// Item chosen for deletion in scene 20. An item tap sets it and a yes1 tap destroys it.
	/// </summary>
	public GameObject current_object;
	public GameObject go_back;
	public GameObject inventory_button;

	public bool cleared;
	public bool refreshed;

	/// <summary>
	/// Confirmation panel placed over an item in scene 20. The yes and no buttons are positioned
	/// relative to it.
	/// </summary>
	public GameObject remove;

	public bool can_be_swiped = true;

	/// <summary>
	/// Number drawn with Random.Range(0, 12) on yes or no. Only a value of 1 shows an ad, which is
	/// a 1 in 12 chance.
	/// </summary>
	public int random_ad;

	/// <summary>
	/// Result of Advertisement.IsReady, refreshed and read within the same yes or no tap.
	/// </summary>
	public bool isReady;

	public  int inventory_count;


	/// <summary>
	/// Gate for taps in scene 20. A finger move clears it and EnableColliders sets it again 0.25 s
	/// after release, so lifting a scrolling finger does not select an item.
	/// </summary>
	public bool can_be_touched;



	public int current_scene;

	/// <summary>
	/// Menu whose Animation holds the clips menuAnim and menuAnim2. The up_arrow tap chooses one by
	/// screen aspect.
	/// </summary>
	public GameObject menu;

	/// <summary>
	/// While true, FixedUpdate moves toInventory toward inventory_bag. A yes tap sets it, and it is
	/// cleared when the copy reaches the bag's x position.
	/// </summary>
	public bool goToInventory;

	public bool backed = true;


	/// <summary>
	/// Set to true by the up_arrow tap whichever clip plays.
	/// </summary>
	public bool menuOpened;

	/// <summary>
	/// Lock shared by the three back panels. Opening one clears it, so left_back, right_back and
	/// down_back are ignored until a close button sets it again.
	/// </summary>
	private bool othersCanBeTouched = true;

	/// <summary>
	/// Panels opened by left_back, right_back and down_back. Each is activated before its open clip
	/// plays; closing only plays a close clip and does not deactivate it.
	/// </summary>
	public GameObject cases_back;
	public GameObject capsules_back;
	public GameObject souvenirs_back;

	/// <summary>
	/// Help overlay. help shows it and hides the StatsScript text; finish reverses both.
	/// </summary>
	public GameObject instructions;

	public GameObject yeah;


	// initialization
	void Start ()
	{
		// Scenes 0, 1, 20 and 27 leave both labels as they are. Every other scene starts with the
		// keep prompt and price label hidden until a roll or a price tap enables them.
		if (Application.loadedLevel == 1 || Application.loadedLevel == 0 || Application.loadedLevel == 20 || Application.loadedLevel==27) {


		} else {
			keep_itemm.enabled = false;
			item_price.enabled = false;
		}
	
	}

	/// <summary>
	/// Invoked 0.25 s after a finger lifts in scene 20. The delay keeps can_be_touched false
	/// through the release, so a scroll is not taken as a tap.
	/// </summary>
	void EnableColliders(){
		can_be_touched = true;

	}

	/// <summary>
	/// Reads only the first touch. Scene 20 treats it as a vertical scroll plus a tap on release;
	/// every other scene acts when a finger first lands.
	/// </summary>
	void Update() {


		if (Input.touchCount > 0) {
			// Local to this frame, so it reports only whether this frame's phase was Moved.
			bool moved = false;


			// In scene 20 this object is the scrolling list, so its own transform moves and its
			// inventory_items count sets how far it may go.
			if (Application.loadedLevel == 20) {
				if (Input.GetTouch (0).phase == TouchPhase.Moved) {
					can_be_touched = false;
					moved = true;
					Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;

					// Moves the list against the finger's vertical delta, scaled by frame time and
					// 3. Example: a finger moving up 20 pixels in a 0.016 s frame gives -20 ×
					// 0.016 × 3 = -0.96, so the list moves 0.96 units down.
					transform.Translate( 0, -touchDeltaPosition.y*Time.deltaTime*3, 0);
					// Pins x to 0 and z to -10, and keeps y between minus the inventory_items
					// count and 0. With a count of 12, a scroll to y = -15 is held at -12 and one
					// to y = 2 is held at 0.
					transform.position = new Vector3(0, Mathf.Clamp(transform.position.y, 0-gameObject.GetComponent<inventory_items>().count,0), -10);
				}
				if (Input.GetTouch (0).phase == TouchPhase.Ended){
					Invoke("EnableColliders", 0.25f); //Fixed the problem with the swipe opening items on released

					// can_be_touched is read before the Invoke above fires. A gesture that moved
					// at any point still has it false here, so its release is ignored.
					if(!moved && can_be_touched)
					checkTouch (Input.GetTouch(0).position);
				}
			}else{
				// Outside scene 20 the action happens on TouchPhase.Began, so a held or dragging
				// finger triggers checkTouch only once per touch.
				if (Input.GetTouch (0).phase == TouchPhase.Began) {

					checkTouch (Input.GetTouch (0).position);
				}
			}
		}
	}

	/// <summary>
	/// Converts a screen point to world space with the main camera, drops z, and takes the 2D
	/// collider at that point. The object's name then selects the action through a long run of
	/// separate if checks rather than an else chain, so every check is evaluated on each tap.
	/// </summary>
	void checkTouch (Vector3 pos){
		
		
		Vector3 wp = Camera.main.ScreenToWorldPoint (pos);
		
		Vector2 touchPos = new Vector2 (wp.x, wp.y);
		
		// OverlapPoint returns a single collider even where several overlap the point, so stacked
		// buttons resolve to whichever one Physics2D reports. A tap on empty space gives null and
		// nothing below runs.
		hit = Physics2D.OverlapPoint (touchPos);
		
		if (hit) {
			// Lets the tapped object run its own Clicked handler before this method's checks.
			// DontRequireReceiver means objects without that handler raise no error.
			hit.transform.gameObject.SendMessage ("Clicked", null, SendMessageOptions.DontRequireReceiver);

			if (Application.loadedLevel == 20) {
				// An item tap opens the confirmation panel at the item's x and y. The panel sits
				// at z -6, and yes and no sit 0.8 units to either side and 0.34 below it at z -7,
				// so they draw in front of the panel.
				if(hit.transform.gameObject.tag == "item"){
					current_object = hit.transform.gameObject;
					print (current_object);
					remove.SetActive(true);

					remove.transform.position = new Vector3(hit.transform.gameObject.transform.position.x, hit.transform.gameObject.transform.position.y, -6);

					yes.SetActive(true);
					no.SetActive(true);

					yes.transform.position = new Vector3(remove.transform.position.x - 0.8f, remove.transform.position.y - 0.34f, -7f);
					no.transform.position = new Vector3(remove.transform.position.x + 0.8f, remove.transform.position.y - 0.34f, -7f);

				}

				// no1 only hides the panel and its buttons. current_object keeps pointing at the
				// last tapped item until the next item tap replaces it.
				if(hit.transform.gameObject.name == "no1"){
					remove.SetActive(false);
					yes.SetActive(false);
					no.SetActive(false);

				}
				// Steps run in this order: the count drops, the name leaves the list, the object
				// is destroyed, then SaveData and ReorderList run and see the reduced count and
				// list. List.Remove drops only the first matching name when there are duplicates.
				// Destroy takes effect after the current frame, so the object still exists while
				// ReorderList runs.
				if(hit.transform.gameObject.name == "yes1"){

					remove.SetActive(false);
					yes.SetActive(false);
					no.SetActive(false);
					
					gameObject.GetComponent<inventory_items>().count -= 1;

					inventory.Remove(current_object.name);
					Destroy(current_object);
					gameObject.GetComponent<inventory_items>().SaveData();
					gameObject.GetComponent<inventory_items>().ReorderList();

				}
			}

			

			// info loads build index 27. The rest of checkTouch still runs after this call,
			// because loading a level does not return from the method.
			if (hit.transform.gameObject.name == "info"){

				Application.LoadLevel(27);
			}

			if(hit.transform.gameObject.name == "help"){

			

				// help hides the StatsScript text while the instructions overlay is shown, and
				// finish restores it.
				gameObject.GetComponent<StatsScript>().stats.enabled = false;
				instructions.SetActive(true);

			}


			if (hit.transform.gameObject.name == "finish"){



				instructions.SetActive(false);
				gameObject.GetComponent<StatsScript>().stats.enabled = true;

			}

			// Opens only while the shared lock is free. The panel is activated first, then its
			// clip plays, and the lock then blocks right_back and down_back until a close button
			// releases it.
			if (hit.transform.gameObject.name == "left_back" && othersCanBeTouched) {	
				cases_back.SetActive (true);
				
				
				cases_back.GetComponent<Animation>().Play("casesAnim");
				
				
				
				
				othersCanBeTouched = false;
				
			}
			// Closing plays the close clip and releases the lock without deactivating the panel.
			// It releases the lock whether or not this panel was the one that took it.
			if (hit.transform.gameObject.name == "close_cases") {
				
				cases_back.GetComponent<Animation>().Play("casesClose");
				
				
				
				othersCanBeTouched = true;
				
			}
			
			// Same pattern for capsules_back: ignored while another panel holds the lock, released
			// by close_capsules.
			if (hit.transform.gameObject.name == "right_back" && othersCanBeTouched) {


				capsules_back.SetActive(true);
				
				
				capsules_back.GetComponent<Animation>().Play("capsulesAnim");

				othersCanBeTouched = false;
				
			}
			if(hit.transform.gameObject.name == "close_capsules"){
				
				
				capsules_back.GetComponent<Animation>().Play("capsulesClose");
				
				
				
				othersCanBeTouched = true;
			}



			// Same pattern for souvenirs_back, released by close_souvenir.
			if (hit.transform.gameObject.name == "down_back" && othersCanBeTouched) {

				souvenirs_back.SetActive(true);
				
				
				souvenirs_back.GetComponent<Animation>().Play("souvenirAnim");
				
				
				
				othersCanBeTouched = false;
				
			}
			if(hit.transform.gameObject.name == "close_souvenir"){
				
				
				souvenirs_back.GetComponent<Animation>().Play("souvenirClose");
				
				
				
				othersCanBeTouched = true;
			}



			// Chooses the clip by aspect ratio. A 16:9 screen gives about 1.78 and plays menuAnim;
			// 16:10 at 1.6 or 4:3 at 1.33 plays menuAnim2.
			if (hit.transform.gameObject.name == "up_arrow") {
				

				if(Camera.main.aspect >=1.7f){
					menu.GetComponent<Animation>().Play("menuAnim");
					menuOpened = true;
				}
					
				else{
					menu.GetComponent<Animation>().Play("menuAnim2");
					menuOpened = true;
				}

				
			}


			// Opens the platform achievements view through Unity's Social API.
			if(hit.transform.gameObject.name == "achievement"){

				Social.ShowAchievementsUI();

			}

			// Calls the Google Play Games platform instance directly with the id string given
			// here.
			if(hit.transform.gameObject.name == "leaderboard"){

				GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI("YOUR_LEADERBOARD_ID");

			}

			// Sets a fixed price text from collisions.s, the identifier of the item shown on
			// otherObject. Each matching branch sets the text and enables the label. If no
			// identifier matches, the label keeps its earlier text and enabled state. Most
			// branches pair two identifiers that share one price. No scene check applies, so the
			// tap works wherever a price_button and otherObject exist.
			if (hit.transform.gameObject.name == "price_button") {

				if(otherObject.GetComponent<collisions>().s == "lucky13" || otherObject.GetComponent<collisions>().s == "lucky13_foil"){
					item_price.text = "Starts from 0.58 USD";
					item_price.enabled = true;
				}


		if(otherObject.GetComponent<collisions>().s == "acse_high" || otherObject.GetComponent<collisions>().s == "aceshigh_holo"){
					item_price.text = "Starts from 0.74 USD";
					item_price.enabled = true;
				}
		
		if(otherObject.GetComponent<collisions>().s == "i_conquered"){
					item_price.text = "Starts from 0.59 USD";
					item_price.enabled = true;
				}
		
		if(otherObject.GetComponent<collisions>().s == "seek_destroy"){
					item_price.text = "Starts from 0.70 USD";
					item_price.enabled = true;
				}
		
		if(otherObject.GetComponent<collisions>().s == "black_dog"){
					item_price.text = "Starts from 0.84 USD";
					item_price.enabled = true;
				}
		
		if(otherObject.GetComponent<collisions>().s == "fearsome" || otherObject.GetComponent<collisions>().s == "fearsome_holo"){
					item_price.text = "Starts from 0.76 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "cerberus"){
					item_price.text = "Starts from 0.85 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "easy_peasy"){
					item_price.text = "Starts from 1.05 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "luck_skill" || otherObject.GetComponent<collisions>().s == "luckyskill_foil"){
					item_price.text = "Starts from 0.49 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "vigilance" || otherObject.GetComponent<collisions>().s == "vigilance_holo"){
					item_price.text = "Starts from 0.62 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "banana" || otherObject.GetComponent<collisions>().s == "stupid_banana_foil"){
					item_price.text = "Starts from 0.61 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "bomb_code"){
					item_price.text = "Starts from 0.58 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "chicken_lover"){
					item_price.text = "Starts from 0.47 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "gg"){
					item_price.text = "Starts from 0.69 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "gl"){
					item_price.text = "Starts from 0.60 USD";
					item_price.enabled = true;}

		
		if(otherObject.GetComponent<collisions>().s == "hf"){
					item_price.text = "Starts from 0.52 USD";
					item_price.enabled = true;}

		
		if(otherObject.GetComponent<collisions>().s == "roool" || otherObject.GetComponent<collisions>().s == "roool_holo"){
					item_price.text = "Starts from 0.40 USD";
					item_price.enabled = true;}

		
		if(otherObject.GetComponent<collisions>().s == "metal"){
					item_price.text = "Starts from 0.54 USD";
					item_price.enabled = true;}

		
		if(otherObject.GetComponent<collisions>().s == "nice_shot"){
					item_price.text = "Starts from 0.96 USD";
					item_price.enabled = true;}

		
		if(otherObject.GetComponent<collisions>().s == "clutch"){
					item_price.text = "Starts from 0.71 USD";
					item_price.enabled = true;}

		
		// bish_holo, bash_holo and bosh_holo each have their own price instead of being paired
		// with a plain identifier.
		if(otherObject.GetComponent<collisions>().s == "bish_holo"){
					item_price.text = "Starts from 1.22 USD";
					item_price.enabled = true;}
		
		
		
		if(otherObject.GetComponent<collisions>().s == "bash_holo"){
					item_price.text = "Starts from 1.63 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "bosh_holo"){
					item_price.text = "Starts from 1.20 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "crown_foil"){
					item_price.text = "Starts from 12.96 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "backstab"){
					item_price.text = "Starts from 0.53 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "pocketbbq"){
					item_price.text = "Starts from 0.40 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "bomb_doge"){
					item_price.text = "Starts from 1.43 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "burnthemall"){
					item_price.text = "Starts from 0.41 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "llama_cannon"){
					item_price.text = "Starts from 0.41 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "myotherawp"){
					item_price.text = "Starts from 0.60 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "shave_master"){
					item_price.text = "Starts from 0.61 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "rising_skull"){
					item_price.text = "Starts from 0.53 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "sneaky_beaky"){
					item_price.text = "Starts from 0.89 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "toBornottoB"){
					item_price.text = "Starts from 0.49 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "death_comes"){
					item_price.text = "Starts from 0.82 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "teamwork_holo"){
					item_price.text = "Starts from 1.23 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "rekt_holo"){
					item_price.text = "Starts from 2.27 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "headhunetr_foil"){
					item_price.text = "Starts from 6.56 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "flammable_foil"){
					item_price.text = "Starts from 4.91 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "new_sheriff_foil"){
					item_price.text = "Starts from 7.25 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "swag_foil"){
					item_price.text = "Starts from 12.35 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "cw" || otherObject.GetComponent<collisions>().s == "cw_holo"){
					item_price.text = "Starts from 0.24 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "datteam" || otherObject.GetComponent<collisions>().s == "datteam_holo"){
					item_price.text = "Starts from 0.21 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "epilson" || otherObject.GetComponent<collisions>().s == "epilson_holo"){
					item_price.text = "Starts from 0.21 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "ibuypower" || otherObject.GetComponent<collisions>().s == "ibuypower_holo"){
					item_price.text = "Starts from 0.42 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "london" || otherObject.GetComponent<collisions>().s == "london_holo"){
					item_price.text = "Starts from 0.21 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "navi" || otherObject.GetComponent<collisions>().s == "navi_holo"){
					item_price.text = "Starts from 0.51 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "titan" || otherObject.GetComponent<collisions>().s == "titan_holo"){
					item_price.text = "Starts from 0.42 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "vox" || otherObject.GetComponent<collisions>().s == "vox_holo"){
					item_price.text = "Starts from 0.23 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "mts" || otherObject.GetComponent<collisions>().s == "mts_holo"){
					item_price.text = "Starts from 0.21 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "cloud9" || otherObject.GetComponent<collisions>().s == "cloud9_holo"){
					item_price.text = "Starts from 0.37 USD";
					item_price.enabled = true;}
		
		
		if(otherObject.GetComponent<collisions>().s == "fnatic" || otherObject.GetComponent<collisions>().s == "fnatic_holo"){
					item_price.text = "Starts from 0.38 USD";
					item_price.enabled = true;}
		
				
				if(otherObject.GetComponent<collisions>().s == "hl" || otherObject.GetComponent<collisions>().s == "hl_holo"){
					item_price.text = "Starts from 0.27 USD";
					item_price.enabled = true;}
			
				
				if(otherObject.GetComponent<collisions>().s == "nip" || otherObject.GetComponent<collisions>().s == "nip_holo"){
					item_price.text = "Starts from 0.32 USD";
					item_price.enabled = true;}
			
				
				if(otherObject.GetComponent<collisions>().s == "dig" || otherObject.GetComponent<collisions>().s == "dig_holo"){
					item_price.text = "Starts from 0.25 USD";
					item_price.enabled = true;}
			
				
				if(otherObject.GetComponent<collisions>().s == "ldlc" || otherObject.GetComponent<collisions>().s == "ldlc_holo"){
					item_price.text = "Starts from 0.26 USD";
					item_price.enabled = true;}
			
				
				if(otherObject.GetComponent<collisions>().s == "virtuspro" || otherObject.GetComponent<collisions>().s == "virtuspro_holo"){
					item_price.text = "Starts from 0.29 USD";
					item_price.enabled = true;}
			
			
			
				// Foil identifiers such as eslone_foil stand alone and carry their own price.
				if(otherObject.GetComponent<collisions>().s == "eslone_foil"){
					item_price.text = "Starts from 1.63 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "3dmax1" || otherObject.GetComponent<collisions>().s == "3dmax1_holo"){
					item_price.text = "Starts from 5.84 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "ibuypower1" || otherObject.GetComponent<collisions>().s == "ibuypower1_holo"){
					item_price.text = "Starts from 25.18 USD";
					item_price.enabled = true;}
			
			
			
				if(otherObject.GetComponent<collisions>().s == "mousesports1" || otherObject.GetComponent<collisions>().s == "mousesports1_holo"){
					item_price.text = "Starts from 7.71 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "clam_mystik1" || otherObject.GetComponent<collisions>().s == "clam_mystik1_holo"){
					item_price.text = "Starts from 2.71 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "navi1" || otherObject.GetComponent<collisions>().s == "navi1_holo"){
					item_price.text = "Starts from 13.37 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "rs1" || otherObject.GetComponent<collisions>().s == "rs1_holo"){
					item_price.text = "Starts from 4.74 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "virtuspro1" || otherObject.GetComponent<collisions>().s == "virtuspro1_holo"){
					item_price.text = "Starts from 13.64 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "vox1" || otherObject.GetComponent<collisions>().s == "vox1_holo"){
					item_price.text = "Starts from 4.20 USD";
					item_price.enabled = true;}
			
			
			
			
				if(otherObject.GetComponent<collisions>().s == "eslwolf_foil"){
					item_price.text = "Starts from 11.82 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "col2" || otherObject.GetComponent<collisions>().s == "col2_holo"){
					item_price.text = "Starts from 8.74 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "dignitas2" || otherObject.GetComponent<collisions>().s == "dignitas2_holo"){
					item_price.text = "Starts from 4.56 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "fnatic2" || otherObject.GetComponent<collisions>().s == "fnatic2_holo"){
					item_price.text = "Starts from 14.38 USD";
					item_price.enabled = true;}
			
			
			
				if(otherObject.GetComponent<collisions>().s == "hr2" || otherObject.GetComponent<collisions>().s == "hr2_holo"){
					item_price.text = "Starts from 7.71 USD";
					item_price.enabled = true;}
			
			
			
				if(otherObject.GetComponent<collisions>().s == "ldlc2" || otherObject.GetComponent<collisions>().s == "ldlc2_holo"){
					item_price.text = "Starts from 6.44 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "lgb2" || otherObject.GetComponent<collisions>().s == "lgb2_holo"){
					item_price.text = "Starts from 7.33 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "nip2" || otherObject.GetComponent<collisions>().s == "nip2_holo"){
					item_price.text = "Starts from 11.12 USD";
					item_price.enabled = true;}
			
			
				if(otherObject.GetComponent<collisions>().s == "titan2" || otherObject.GetComponent<collisions>().s == "titan2_holo"){
					item_price.text = "Starts from 20.00 USD";
					item_price.enabled = true;}

			
 		if(otherObject.GetComponent<collisions>().s == "skull_foil"){
					item_price.text = "Starts from 9.00 USD";
					item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_redlaminate"){
					item_price.text = "Starts from 5.40 USD";
					item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_boom"){
					item_price.text = "Starts from 16.56 USD";
					item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "famas_doomkitty" || otherObject.GetComponent<collisions>().s == "stattrakfamas_doomkitty"){
				item_price.text = "Starts from 0.21 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galirar_orange" || otherObject.GetComponent<collisions>().s == "stattrakgalilar_orange"){
				item_price.text = "Starts from 1.26 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_fadedzebra" || otherObject.GetComponent<collisions>().s == "stattrakm4a4_fadedzebra"){
				item_price.text = "Starts from 0.18 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_memento" || otherObject.GetComponent<collisions>().s == "stattrakmag7_memento"){
				item_price.text = "Starts from 0.20 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_kitty"){
					item_price.text = "Starts from 12.30 USD";
					item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "p250splash" || otherObject.GetComponent<collisions>().s == "statrakp250_splash"){
				item_price.text = "Starts from 1.39 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawedoff_orange" || otherObject.GetComponent<collisions>().s == "statraksawedooff_orange"){
				item_price.text = "Starts from 1.28 USD";
				item_price.enabled = true;
			}
 		
 		
			// huntsman_knife, butterfly_knife and falchion_knife match by exact identifier. The
			// generic knife identifier below is priced from its displayed name instead.
			if(otherObject.GetComponent<collisions>().s == "huntsman_knife"){
				item_price.text = "Starts from 52.65 USD";
				item_price.enabled = true;
				
			}
 		
 		
 		
				if(otherObject.GetComponent<collisions>().s == "butterfly_knife"){
					item_price.text = "Starts from 67.00 USD";
					item_price.enabled = true;
					
				}
 		
 		
				if(otherObject.GetComponent<collisions>().s == "falchion_knife"){
					item_price.text = "Starts from 40.00 USD";
					item_price.enabled = true;}
 		
 		
 		
			// The generic knife is priced by the first character of collisions.name_of_knife.text:
			// B gives 61.00, F 47.00, G 40.50, K 112.00 and M 74.00. Any other first character
			// leaves the label unchanged, and the match is case-sensitive. The text must not be
			// empty, because reading index 0 of an empty string throws IndexOutOfRangeException.
			if (otherObject.GetComponent<collisions>().s == "knife"){
				if(otherObject.GetComponent<collisions>().name_of_knife.text[0] == 'B'){
					item_price.text = "Starts from 61.00 USD";
					item_price.enabled = true;
					
				}
				if(otherObject.GetComponent<collisions>().name_of_knife.text[0] == 'F'){
					item_price.text = "Starts from 47.00 USD";
					item_price.enabled = true;
					
				}
				if(otherObject.GetComponent<collisions>().name_of_knife.text[0] == 'G'){
					item_price.text = "Starts from 40.50 USD";
					item_price.enabled = true;
					
				}
				if(otherObject.GetComponent<collisions>().name_of_knife.text[0] == 'K'){
					item_price.text = "Starts from 112.00 USD";
					item_price.enabled = true;
				}
				if(otherObject.GetComponent<collisions>().name_of_knife.text[0] == 'M'){
					item_price.text = "Starts from 74.00 USD";
					item_price.enabled = true;
					
				}
 		}
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_isaac" || otherObject.GetComponent<collisions>().s == "stattraktec9_isaac"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg08_slashed" || otherObject.GetComponent<collisions>().s == "stattrakssg08_slashed"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_pulse"){
				item_price.text = "Starts from 0.12 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galilAR_kami" || otherObject.GetComponent<collisions>().s == "stattrakgalil_kami"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_module" || otherObject.GetComponent<collisions>().s == "stattrakp90_module"){
				item_price.text = "Starts from 0.13 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_twist" || otherObject.GetComponent<collisions>().s == "stattrakcz_twist"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "aug_torque"){
				item_price.text = "Starts from 0.51 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_antique" || otherObject.GetComponent<collisions>().s == "stattrakbizon_antique"){
				item_price.text = "Starts from 0.46 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_tatter" || otherObject.GetComponent<collisions>().s == "stattrakmac10_tatter"){
				item_price.text = "Starts from 0.46 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_heavenguard" || otherObject.GetComponent<collisions>().s == "stattrakxm104_heaven"){
				item_price.text = "Starts from 0.49 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_atomicalloy" || otherObject.GetComponent<collisions>().s == "stattrakm4a1s_alloy"){
				item_price.text = "Starts from 2.88 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar20_cyrex"){
				item_price.text = "Starts from 2.78 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_caiman"){
				item_price.text = "Starts from 3.25 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_vlucan"){
				item_price.text = "Starts from 14.69 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_desertstrike"){
				item_price.text = "Starts from 2.07 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_wavespray" || otherObject.GetComponent<collisions>().s == "statraksg553_wavespray"){
				item_price.text = "Starts from 0.17 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_blacklimba" || otherObject.GetComponent<collisions>().s == "stattrakdual_blacklimba"){
				item_price.text = "Starts from 0.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_tempest" || otherObject.GetComponent<collisions>().s == "statraknova_tempest"){
				item_price.text = "Starts from 0.20 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galilar_shattered" || otherObject.GetComponent<collisions>().s == "stattrakgalilar_shattered"){
				item_price.text = "Starts from 0.18 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_bonepile" || otherObject.GetComponent<collisions>().s == "stattrakump45_bonepile"){
				item_price.text = "Starts from 0.23 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_demeter" || otherObject.GetComponent<collisions>().s == "stattrakg3sg1"){
				item_price.text = "Starts from 0.19 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_overgrowth" || otherObject.GetComponent<collisions>().s == "stattrakupss_overgrowth"){
				item_price.text = "Starts from 1.00 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_zirka"){
				item_price.text = "Starts from 0.97 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_graven" || otherObject.GetComponent<collisions>().s == "stattrakmac10_graven"){
				item_price.text = "Starts from 1.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4ais_brightwater" || otherObject.GetComponent<collisions>().s == "statrakm4a1s_brightwater"){
				item_price.text = "Starts from 2.70 USD";
				item_price.enabled = true;
			}
 		
			if(otherObject.GetComponent<collisions>().s == "p90_emeralddragon"){
				item_price.text = "Starts from 12.51 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_oceanfoam"){
				item_price.text = "Starts from 14.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_graphite"){
				item_price.text = "Starts from 18.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_fireserpent" || otherObject.GetComponent<collisions>().s == "stattrakak47_fireserpent"){
				item_price.text = "Starts from 68.00 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_goldenkoi"){
				item_price.text = "Starts from 9.70 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_urbanhazard" || otherObject.GetComponent<collisions>().s == "stattrakmp7_urban"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_desertstrike" || otherObject.GetComponent<collisions>().s == "stattraknegev_desert"){
				item_price.text = "Starts from 0.09 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_ivory" || otherObject.GetComponent<collisions>().s == "stattrakp2000_ivory"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg08_abyss" || otherObject.GetComponent<collisions>().s == "stattrakssg08_abyss"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_labyrinth" || otherObject.GetComponent<collisions>().s == "stattrakump45_labyrinth"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ppbizon_osiris" || otherObject.GetComponent<collisions>().s == "stattrakbizon_osiris"){
				item_price.text = "Starts from 0.50 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_tigris" || otherObject.GetComponent<collisions>().s == "stattrakcz_tigris"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_koi" || otherObject.GetComponent<collisions>().s == "stattraknova_koi"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_supernova" || otherObject.GetComponent<collisions>().s == "stattrakp250_supernova"){
				item_price.text = "Starts from 0.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_conspiracy"){
				item_price.text = "Starts from 2.96 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_fowlplay"){
				item_price.text = "Starts from 3.15 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_water" || otherObject.GetComponent<collisions>().s == "stattrakglock18_water"){
				item_price.text = "Starts from 3.72 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_asimov" || otherObject.GetComponent<collisions>().s == "stattrakp90_asiimov"){
				item_price.text = "Starts from 3.95 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_cyrex"){
				item_price.text = "Starts from 23.70 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_sandstorm" || otherObject.GetComponent<collisions>().s == "stattraktec9_sandstorm"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_terrain" || otherObject.GetComponent<collisions>().s == "stattralnegev_terrain"){
				item_price.text = "Starts from 0.09 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_heavenguard" || otherObject.GetComponent<collisions>().s == "stattrakmag7_heaven"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_corporal" || otherObject.GetComponent<collisions>().s == "stattrakump45_corporal"){
				item_price.text = "Starts from 0.09 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_sergeant" || otherObject.GetComponent<collisions>().s == "stattrakfamas_sergeant"){
				item_price.text = "Starts from 0.57 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_heat"){
				item_price.text = "Starts from 0.40 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_pulse" || otherObject.GetComponent<collisions>().s == "stattraksg553_pulse"){
				item_price.text = "Starts from 0.57 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_guardian" || otherObject.GetComponent<collisions>().s == "stattrakusps_guardian"){
				item_price.text = "Starts from 0.57 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_antique"){
				item_price.text = "Starts from 3.80 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_trigon"){
				item_price.text = "Starts from 3.62 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_redline"){
				item_price.text = "Starts from 4.00 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "aug_chameleon" || otherObject.GetComponent<collisions>().s == "stattrakaug_chameleon"){
				item_price.text = "Starts from 1.96 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_asiimov" || otherObject.GetComponent<collisions>().s == "stattrakawp_asiimov"){
				item_price.text = "Starts from 34.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_bratat" || otherObject.GetComponent<collisions>().s == "stattraknegev_bratatat"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg08_darkwater" || otherObject.GetComponent<collisions>().s == "stattrakssg08_darkwater"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10ultraviolet" || otherObject.GetComponent<collisions>().s == "stattrakmac10_ultraviolet"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_bloodtiger" || otherObject.GetComponent<collisions>().s == "stattrakusps_bloodtiger"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_redpython" || otherObject.GetComponent<collisions>().s == "stattrakxm1014_python"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_hexane" || otherObject.GetComponent<collisions>().s == "stattrakcz_hexane"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_steel"){
				item_price.text = "Starts from 0.42 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_bluestreak" || otherObject.GetComponent<collisions>().s == "stattrakbizon_blue"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_crimsonweb"){
				item_price.text = "Starts from 0.51 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_oceanfoam" || otherObject.GetComponent<collisions>().s == "stattrakmp7_ocean"){
				item_price.text = "Starts from 0.57 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_virus" || otherObject.GetComponent<collisions>().s == "stattrakp90_virus"){
				item_price.text = "Starts from 0.48 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "aug_bengaltiger"){
				item_price.text = "Starts from 2.16 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_corticera"){
				item_price.text = "Starts from 7.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_bloomstick"){
				item_price.text = "Starts from 2.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_corticera"){
				item_price.text = "Starts from 2.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_jaguar" || otherObject.GetComponent<collisions>().s == "statttrakak47_jaguar"){
				item_price.text = "Starts from 9.80 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_bulletrain" || otherObject.GetComponent<collisions>().s == "stattrakm4a4_bulletrain"){
				item_price.text = "Starts from 4.60 USD";
				item_price.enabled = true;}
 		
 		
			// ak47_case shares its price with ak_47star. The entries that follow pair each name
			// with a _star identifier the same way.
			if(otherObject.GetComponent<collisions>().s == "ak47_case" || otherObject.GetComponent<collisions>().s == "ak_47star"){
				item_price.text = "Starts from 22.00 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "aug_wings" || otherObject.GetComponent<collisions>().s == "aug_star"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_lightning" || otherObject.GetComponent<collisions>().s == "awp_star"){
				item_price.text = "Starts from 36.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_hypnotic" || otherObject.GetComponent<collisions>().s == "desert_star"){
				item_price.text = "Starts from 3.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_dragon" || otherObject.GetComponent<collisions>().s == "glock18_star"){
				item_price.text = "Starts from 2.31 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_water" || otherObject.GetComponent<collisions>().s == "m4a1s_star"){
				item_price.text = "Starts from 1.91 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_skulls" || otherObject.GetComponent<collisions>().s == "mp7_star"){
				item_price.text = "Starts from 0.23 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_ultraviolet" || otherObject.GetComponent<collisions>().s == "sg553_star"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_water" || otherObject.GetComponent<collisions>().s == "usps_star"){
				item_price.text = "Starts from 2.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_bluetitanium" || otherObject.GetComponent<collisions>().s == "stattraktec9_blue"){
				item_price.text = "Starts from 0.14 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_bloodtiger" || otherObject.GetComponent<collisions>().s == "stattrakm4a1s_bloddtiger"){
				item_price.text = "Starts from 1.03 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_hexane" || otherObject.GetComponent<collisions>().s == "stattrakfamas_hexane"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_hive" || otherObject.GetComponent<collisions>().s == "stattrakp250_hive"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar20_crimsonweb" || otherObject.GetComponent<collisions>().s == "stattrakscar20_crimsonweb"){
				item_price.text = "Starts from 0.13 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_casehardened"){
				item_price.text = "Starts from 0.64 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_hypnotic" || otherObject.GetComponent<collisions>().s == "stattrakmp9_hypnotic"){
				item_price.text = "Starts from 0.49 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_graphite" || otherObject.GetComponent<collisions>().s == "stattraknova_graphite"){
				item_price.text = "Starts from 0.42 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_hemoglobin" || otherObject.GetComponent<collisions>().s == "stattrakdual_hemoglobin"){
				item_price.text = "Starts from 0.49 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_coldblodded"){
				item_price.text = "Starts from 3.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_serum" || otherObject.GetComponent<collisions>().s == "statrakupsps_serum"){
				item_price.text = "Starts from 2.38 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg_blood"){
				item_price.text = "Starts from 18.70 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_panther" || otherObject.GetComponent<collisions>().s == "stattrakdual_panther"){
				item_price.text = "Starts from 0.12 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_crimsonweb" || otherObject.GetComponent<collisions>().s == "stattrakcz_crimsonweb"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_bluefiss" || otherObject.GetComponent<collisions>().s == "stattrakglock18_blue"){
				item_price.text = "Starts from 0.37 USD";
				item_price.enabled = true;
			}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_redfragcam" || otherObject.GetComponent<collisions>().s == "stattrakp2000_red"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_stainless" || otherObject.GetComponent<collisions>().s == "stattrakusps_stainless"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_treadplate" || otherObject.GetComponent<collisions>().s == "stattrakcz_tread"){
				item_price.text = "Starts from 0.60 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_heirloom"){
				item_price.text = "Starts from 0.55 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_coppergalaxy" || otherObject.GetComponent<collisions>().s == "stattrak57_copper"){
				item_price.text = "Starts from 0.46 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tex9_titanium" || otherObject.GetComponent<collisions>().s == "stattraktec9_titanium"){
				item_price.text = "Starts from 0.40 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_undertow"){
				item_price.text = "Starts from 2.59 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_thefushia"){
				item_price.text = "Starts from 2.22 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_victoria" || otherObject.GetComponent<collisions>().s == "stattrakcz_victoria"){
				item_price.text = "Starts from 4.03 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galilar_blue" || otherObject.GetComponent<collisions>().s == "stattrakgalil_blue"){
				item_price.text = "Starts from 0.29 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_nightshade" || otherObject.GetComponent<collisions>().s == "stattrak57_nightshade"){
				item_price.text = "Starts from 0.16 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_water" || otherObject.GetComponent<collisions>().s == "stattrakbizon_water"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_ghostcamo" || otherObject.GetComponent<collisions>().s == "stattraknova_gost"){
				item_price.text = "Starts from 0.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_azurezebra" || otherObject.GetComponent<collisions>().s == "stattrak_azurezebra"){
				item_price.text = "Starts from 0.16 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_steel" || otherObject.GetComponent<collisions>().s == "stattrakp250_steel"){
				item_price.text = "Starts from 0.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_bluelaminate"){
				item_price.text = "Starts from 2.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_blindspot" || otherObject.GetComponent<collisions>().s == "stattrakp90_blind"){
				item_price.text = "Starts from 0.80 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_afterimage"){
				item_price.text = "Starts from 3.63 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_electrichive"){
				item_price.text = "Starts from 9.27 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_cobalt" || otherObject.GetComponent<collisions>().s == "stattrakdesert_cobalt"){
				item_price.text = "Starts from 3.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_xray"){
				item_price.text = "Starts from 3.34 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galilar_sandstorm" || otherObject.GetComponent<collisions>().s == "stattrakgalilar_sandstorm"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_kami" || otherObject.GetComponent<collisions>().s == "stattrak57_kami"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m249_magma" || otherObject.GetComponent<collisions>().s == "stattrakm249_magma"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_cobalt" || otherObject.GetComponent<collisions>().s == "stattrakbizon_cobal"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_pulse" || otherObject.GetComponent<collisions>().s == "stattrak_famaspulse"){
				item_price.text = "Starts from 0.76 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_marina" || otherObject.GetComponent<collisions>().s == "stattrakdul_marina"){
				item_price.text = "Starts from 0.63 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_rose" || otherObject.GetComponent<collisions>().s == "stattrakmp9_roseiron"){
				item_price.text = "Starts from 0.65 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_skull" || otherObject.GetComponent<collisions>().s == "stattraknova_skull"){
				item_price.text = "Starts from 0.75 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_guardian" || otherObject.GetComponent<collisions>().s == "stattrakm4a1s_guardian"){
				item_price.text = "Starts from 4.54 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_mehndi" || otherObject.GetComponent<collisions>().s == "stattrakp250_mehndi"){
				item_price.text = "Starts from 2.95 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_redline"){
				item_price.text = "Starts from 9.35 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_asiimov"){
				item_price.text = "Starts from 13.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawedoff_kraken"){
				item_price.text = "Starts from 2.45 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_murky" || otherObject.GetComponent<collisions>().s == "stattrakg3sg1_murky"){
				item_price.text = "Starts from 0.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_wasteland"){
				item_price.text = "Starts from 17.76 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "fiveseven_urban" || otherObject.GetComponent<collisions>().s == "stattrak57_urban"){
				item_price.text = "Starts from 0.16 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_ginder" || otherObject.GetComponent<collisions>().s == "stattrakglock_grinder"){
				item_price.text = "Starts from 0.47 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_basilisk"){
				item_price.text = "Starts from 0.90 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_griffin" || otherObject.GetComponent<collisions>().s == "stattrakm4a4_griffin"){
				item_price.text = "Starts from 0.62 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_firestarter" || otherObject.GetComponent<collisions>().s == "stattrakmag7_firestarter"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_dart" || otherObject.GetComponent<collisions>().s == "stattrakmp9_dart"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_cartel"){
				item_price.text = "Starts from 2.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_fire"){
				item_price.text = "Starts from 8.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_highway"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar20_cardiac" || otherObject.GetComponent<collisions>().s == "stattrakscar20_cardiac"){
				item_price.text = "Starts from 2.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_delusion" || otherObject.GetComponent<collisions>().s == "stattrakump45_delusion"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_tranquity"){
				item_price.text = "Starts from 2.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cloud9_dreamhack"){
				item_price.text = "Starts from 1.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cloud9foil_dream"){
				item_price.text = "Starts from 2.56 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dig_dream"){
				item_price.text = "Starts from 0.70 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "digfoil_dream"){
				item_price.text = "Starts from 1.21 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dreamhack_foil"){
				item_price.text = "Starts from 2.21 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "fnatic_dream"){
				item_price.text = "Starts from 1.01 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "fnaticfoil_dream"){
				item_price.text = "Starts from 1.95 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "navi_dream"){
				item_price.text = "Starts from 0.52 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "navifoil_dream"){
				item_price.text = "Starts from 1.30 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nip_dream"){
				item_price.text = "Starts from 1.05 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nipfoil_dream"){
				item_price.text = "Starts from 2.25 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "virtuspro_dream"){
				item_price.text = "Starts from 0.75 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "virtusprofoil_dream"){
				item_price.text = "Starts from 2.21 USD";
				item_price.enabled = true;}
 		
 		
			// glock18_catacombs and stattrakglock_catacombs are priced separately, 0.11 against
			// 1.09, instead of sharing one branch.
			if(otherObject.GetComponent<collisions>().s == "glock18_catacombs"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "stattrakglock_catacombs"){
				item_price.text = "Starts from 1.09 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m249_systemlock" || otherObject.GetComponent<collisions>().s == "stattrakm249_system"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_deadly" || otherObject.GetComponent<collisions>().s == "stattrakmp9_deadly"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar20_grotto" || otherObject.GetComponent<collisions>().s == "stattrakscar_grotto"){
				item_price.text = "Starts from 0.08 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_quicksilver" || otherObject.GetComponent<collisions>().s == "stattrakxm1014_quicksilver"){
				item_price.text = "Starts from 0.10 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_urban" || otherObject.GetComponent<collisions>().s == "stattrakdual_urban"){
				item_price.text = "Starts from 0.60 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_malachite" || otherObject.GetComponent<collisions>().s == "stattrakmac_malachite"){
				item_price.text = "Starts from 0.40 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_serenity" || otherObject.GetComponent<collisions>().s == "stattraksawed_serenity"){
				item_price.text = "Starts from 0.50 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_cartel"){
				item_price.text = "Starts from 3.65 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_dragonking"){
				item_price.text = "Starts from 3.74 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_muertos" || otherObject.GetComponent<collisions>().s == "statttrakp250_muertos"){
				item_price.text = "Starts from 2.77 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_man"){
				item_price.text = "Starts from 28.19 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_chatterbox"){
				item_price.text = "Starts from 5.60 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_naga" || otherObject.GetComponent<collisions>().s == "stattrakdesert_naga"){
				item_price.text = "Starts from 0.57 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_hot"){
				item_price.text = "Starts from 0.62 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "aug_radiation"){
				item_price.text = "Starts from 0.96 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_chemical"){
				item_price.text = "Starts from 0.69 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famasStyx"){
				item_price.text = "Starts from 9.39 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_cerber"){
				item_price.text = "Starts from 15.76 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_reactor"){
				item_price.text = "Starts from 5.49 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_nuclear"){
				item_price.text = "Starts from 1.06 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_setting"){
				item_price.text = "Starts from 1.06 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_nuclear"){
				item_price.text = "Starts from 0.42 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_contamination"){
				item_price.text = "Starts from 0.88 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_fallout"){
				item_price.text = "Starts from 0.64 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_toxic"){
				item_price.text = "Starts from 5.75 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_bonemachine"){
				item_price.text = "Starts from 2.42 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_sanddune"){
				item_price.text = "Starts from 0.23 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_walnut"){
				item_price.text = "Starts from 0.32 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_gunsmoke"){
				item_price.text = "Starts from 1.27 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_tornado"){
				item_price.text = "Starts from 1.64 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dualanodized"){
				item_price.text = "Starts from 1.90 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9brass"){
				item_price.text = "Starts from 3.65 USD";
				item_price.enabled = true;}
 		
 		
			// awpdragon is the one identifier here whose text holds no price figure.
			if(otherObject.GetComponent<collisions>().s == "awpdragon"){
				item_price.text = "None available in the market";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_chalice"){
				item_price.text = "Starts from 45.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_handcannon"){
				item_price.text = "Starts from 25.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_briar"){
				item_price.text = "Starts from 0.69 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_knight"){
				item_price.text = "Starts from 262.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_indigo"){
				item_price.text = "Starts from 0.40 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_silver"){
				item_price.text = "Starts from 2.56 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_darkage"){
				item_price.text = "Starts from 3.50 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_green"){
				item_price.text = "Starts from 1.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_storm"){
				item_price.text = "Starts from 0.51 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_chainmail"){
				item_price.text = "Starts from 9.97 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawedoff_rust"){
				item_price.text = "Starts from 0.46 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar20_storm"){
				item_price.text = "Starts from 0.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_indigo"){
				item_price.text = "Starts from 0.52 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_royal"){
				item_price.text = "Starts from 3.38 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "57_contractor"){
				item_price.text = "Starts from 0.52 USD";
				item_price.enabled = true;}
 		
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "aug_colony"){
				item_price.text = "Starts from 0.40 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_safari"){
				item_price.text = "Starts from 0.21 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_hunting"){
				item_price.text = "Starts from 0.78 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_amber"){
				item_price.text = "Starts from 2.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_groundwater"){
				item_price.text = "Starts from 1.97 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_bulldozer"){
				item_price.text = "Starts from 3.45 USD";
				item_price.enabled = true;}
 		

			if(otherObject.GetComponent<collisions>().s == "mp7_orange"){
				item_price.text = "Starts from 0.70 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_hotrod"){
				item_price.text = "Starts from 4.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_calicamo"){
				item_price.text = "Starts from 0.49 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_bone"){
				item_price.text = "Starts from 0.55 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_scorched"){
				item_price.text = "Starts from 0.41 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_gator"){
				item_price.text = "Starts from 1.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg08_tropical"){
				item_price.text = "Starts from 1.84 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "ump45_blaze"){
				item_price.text = "Starts from 16.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_elite"){
				item_price.text = "Starts from 1.55 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_bronze"){
				item_price.text = "Starts from 0.31 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_monkey"){
				item_price.text = "Starts from 4.86 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_wormgod"){
				item_price.text = "Starts from 5.46 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_pole"){
				item_price.text = "Starts from 0.69 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_djinn"){
				item_price.text = "Starts from 4.75 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_eco"){
				item_price.text = "Starts from 4.96 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_hyper"){
				item_price.text = "Starts from 40.00 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_neon"){
				item_price.text = "Starts from 6.90 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_armor"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_heat"){
				item_price.text = "Starts from 0.71 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_manowar"){
				item_price.text = "Starts from 0.23 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_valence"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_origami"){
				item_price.text = "Starts from 0.24 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump_grand"){
				item_price.text = "Starts from 0.71 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_irradiated"){
				item_price.text = "Starts from 0.28 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_irradiated"){
				item_price.text = "Starts from 0.20 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_irradiated"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump_fallout"){
				item_price.text = "Starts from 1.53 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_fallout"){
				item_price.text = "Starts from 1.58 USD";
				item_price.enabled = true;}
 		
		
			if(otherObject.GetComponent<collisions>().s == "xm1014_fallout"){
				item_price.text = "Starts from 2.19 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_radiation"){
				item_price.text = "Starts from 5.84 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_nuclear"){
				item_price.text = "Starts from 31.09 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_nuclear"){
				item_price.text = "Starts from 35.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "57_orange"){
				item_price.text = "Starts from 1.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_safari"){
				item_price.text = "Starts from 3.28 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_brass"){
				item_price.text = "Starts from 1.06 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_desert"){
				item_price.text = "Starts from 0.25 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_varicamo"){
				item_price.text = "Starts from 7.83 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac10_palm"){
				item_price.text = "Starts from 0.35 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_sand"){
				item_price.text = "Starts from 0.20 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_predator"){
				item_price.text = "Starts from 0.18 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_sand"){
				item_price.text = "Starts from 0.35 USD";
				item_price.enabled = true;}
 		
		
			if(otherObject.GetComponent<collisions>().s == "p250_sand"){
				item_price.text = "Starts from 0.35 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_amber"){
				item_price.text = "Starts from 7.83 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_snake"){
				item_price.text = "Starts from 0.30 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar_sand"){
				item_price.text = "Starts from 0.23 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_damascus"){
				item_price.text = "Starts from 2.22 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec9_varicamo"){
				item_price.text = "Starts from 1.33 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "awp_pink"){
				item_price.text = "Starts from 15.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_nitro"){
				item_price.text = "Starts from 5.03 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_urban"){
				item_price.text = "Starts from 2.71 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "glock18_night"){
				item_price.text = "Starts from 3.85 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_masterpiece"){
				item_price.text = "Starts from 78.90 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m249_contrast"){
				item_price.text = "Starts from 0.31 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag7_storm"){
				item_price.text = "Starts from 0.21 USD";
				item_price.enabled = true;}
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_gunsmoke"){
				item_price.text = "Starts from 1.28 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_storm"){
				item_price.text = "Starts from 0.09 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_grassland"){
				item_price.text = "Starts from 1.16 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_sage"){
				item_price.text = "Starts from 0.21 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg08_detour"){
				item_price.text = "Starts from 9.77 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump_scorched"){
				item_price.text = "Starts from 0.36 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_roadrush"){
				item_price.text = "Starts from 10.14 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_varicamo"){
				item_price.text = "Starts from 1.56 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_aquamarine"){
				item_price.text = "Starts from 18.22 USD";
				item_price.enabled = true;}
 		
 		
			// awp_hyper pairs with awp_hyperstatt. Several later partners use a statt prefix or
			// suffix rather than stattrak.
			if(otherObject.GetComponent<collisions>().s == "awp_hyper" || otherObject.GetComponent<collisions>().s == "awp_hyperstatt"){
				item_price.text = "Starts from 16.72 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "cz_yellow"){
				item_price.text = "Starts from 4.38 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_neutral" || otherObject.GetComponent<collisions>().s == "statt_famas"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_rocket" || otherObject.GetComponent<collisions>().s == "statt_galil"){
				item_price.text = "Starts from 0.08 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock_bunsen" || otherObject.GetComponent<collisions>().s == "statt_glock"){
				item_price.text = "Starts from 0.11 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_evil" || otherObject.GetComponent<collisions>().s == "statt_m4a4"){
				item_price.text = "Starts from 0.42 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_nemesis"){
				item_price.text = "Starts from 4.94 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp9_ruby"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_loud" || otherObject.GetComponent<collisions>().s == "statt_negev"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "nova_ranger" || otherObject.GetComponent<collisions>().s == "statt_nova"){
				item_price.text = "Starts from 0.08 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_elite" || otherObject.GetComponent<collisions>().s == "statt_elite"){
				item_price.text = "Starts from 0.08 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_handgun" || otherObject.GetComponent<collisions>().s == "statt_handgun"){
				item_price.text = "Starts from 0.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_cyrex"){
				item_price.text = "Starts from 4.34 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ump_riot" || otherObject.GetComponent<collisions>().s == "statt_ump45"){
				item_price.text = "Starts from 0.07 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usp_torque"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "dual_dualing" || otherObject.GetComponent<collisions>().s == "stattdual_dualing"){
				item_price.text = "Starts from 0.29 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "famas_survivor" || otherObject.GetComponent<collisions>().s == "stattfamas_survivor"){
				item_price.text = "Starts from 0.26 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "glock_wraiths" || otherObject.GetComponent<collisions>().s == "stattglock_wraiths"){
				item_price.text = "Starts from 0.17 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mac_rangeen" || otherObject.GetComponent<collisions>().s == "stattmac_rangeen"){
				item_price.text = "Starts from 0.25 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mag_cobalt" || otherObject.GetComponent<collisions>().s == "stattmag_cobalt"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar_green" || otherObject.GetComponent<collisions>().s == "stattscar_green"){
				item_price.text = "Starts from 0.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_scumbria" || otherObject.GetComponent<collisions>().s == "stattxm_scumbria"){
				item_price.text = "Starts from 0.14 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "galil_stone"){
				item_price.text = "Starts from 1.34 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m249_nebulae"){
				item_price.text = "Starts from 1.03 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "mp7_special" || otherObject.GetComponent<collisions>().s == "stattmp7_special"){
				item_price.text = "Starts from 1.12 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p250_wingshot"){
				item_price.text = "Starts from 1.22 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak47_frontside"){
				item_price.text = "Starts from 11.75 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_flux"){
				item_price.text = "Starts from 5.12 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ssg_big"){
				item_price.text = "Starts from 5.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a1s_golden"){
				item_price.text = "Starts from 37.89 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "usps_kill"){
				item_price.text = "Starts from 28.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "shadow_daggers"){
				item_price.text = "Starts from 50.00 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "aug_ricochet" || otherObject.GetComponent<collisions>().s == "stattaug_ricochet"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "desert_corinthian" || otherObject.GetComponent<collisions>().s == "stattdesert_corin"){
				item_price.text = "Starts from 0.32 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p2000_imperial" || otherObject.GetComponent<collisions>().s == "statt_p200imperial"){
				item_price.text = "Starts from 0.21 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "r8_crimson" || otherObject.GetComponent<collisions>().s == "stattr8_crimson"){
				item_price.text = "Starts from 0.31 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sawed_yorick" || otherObject.GetComponent<collisions>().s == "stattsawed_yorick"){
				item_price.text = "Starts from 0.13 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "scar_outbreak" || otherObject.GetComponent<collisions>().s == "statt_scaroutbreak"){
				item_price.text = "Starts from 0.15 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "bizon_fuel"){
				item_price.text = "Starts from 0.76 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "five_retro"){
				item_price.text = "Starts from 0.83 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "negev_power" || otherObject.GetComponent<collisions>().s == "stattnegev_power"){
				item_price.text = "Starts from 0.71 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "sg553_tiger"){
				item_price.text = "Starts from 0.71 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "tec_avalanche" || otherObject.GetComponent<collisions>().s == "statttec_avalanche"){
				item_price.text = "Starts from 1.23 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "xm1014_teclu"){
				item_price.text = "Starts from 0.76 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "ak_point" || otherObject.GetComponent<collisions>().s == "statt_akpoint"){
				item_price.text = "Starts from 10.43 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "g3sg1_exe"){
				item_price.text = "Starts from 1.87 USD";
				item_price.enabled = true;}
 		
 		
			if(otherObject.GetComponent<collisions>().s == "p90_shapewood"){
				item_price.text = "Starts from 2.18 USD";
				item_price.enabled = true;}
 		
 		
 		
			if(otherObject.GetComponent<collisions>().s == "m4a4_royal"){
				item_price.text = "Starts from 10.30 USD";
				item_price.enabled = true;}
 		
 		
			// Last price branch. The closing brace below ends the price_button block, and the
			// scene-load checks after it run for every tap.
			if(otherObject.GetComponent<collisions>().s == "r8_fade"){
				item_price.text = "Starts from 5.00 USD";
				item_price.enabled = true;}


			}
				
				
				// Each case or capsule name maps to a fixed build index for Application.LoadLevel.
				// The indices do not follow the order of the names: vanguard_case loads 21,
				// chroma_case2 29, shadow_case 34 and revolver_case 35.
				if(hit.transform.gameObject.name == "weapon_case"){
				Application.LoadLevel(2);}
				
				if(hit.transform.gameObject.name == "esports2013"){
					Application.LoadLevel(3);}
				
				if(hit.transform.gameObject.name == "weapon_case2"){
					Application.LoadLevel(4);}
				
				if(hit.transform.gameObject.name == "operationbravo_case"){
					Application.LoadLevel(5);}
				
				if(hit.transform.gameObject.name == "winteroffensive_case"){
					Application.LoadLevel(6);}
				
				if(hit.transform.gameObject.name == "winter2013-14"){
					Application.LoadLevel(7);}
			
				if(hit.transform.gameObject.name == "weapon_case3"){
					Application.LoadLevel(8);}
			
				if(hit.transform.gameObject.name == "operationphoneix"){
					Application.LoadLevel(9);}
			
				if(hit.transform.gameObject.name == "huntsman_case"){
					Application.LoadLevel(10);}
			
				if(hit.transform.gameObject.name == "operationbreakout_case"){
					Application.LoadLevel(11);}
			
				if(hit.transform.gameObject.name == "summer_case"){
					Application.LoadLevel(12);}
			
				if(hit.transform.gameObject.name == "sticker_capsule"){
					Application.LoadLevel(13);}
			
				if(hit.transform.gameObject.name == "sticker_capsule2"){
					Application.LoadLevel(14);}
			
				if(hit.transform.gameObject.name == "emskatowice_challengers2014"){
					Application.LoadLevel(15);}
			
				if(hit.transform.gameObject.name == "emskatowice_legends2014"){
					Application.LoadLevel(16);}
			
				if(hit.transform.gameObject.name == "community_capsule1"){
					Application.LoadLevel(17);}
			
				if(hit.transform.gameObject.name == "eslonechallengers"){
					Application.LoadLevel(18);}
			
				if(hit.transform.gameObject.name == "eslonelegends"){
					Application.LoadLevel(19);}
			
				if(hit.transform.gameObject.name == "vanguard_case"){
						Application.LoadLevel(21);}
			
				if(hit.transform.gameObject.name == "chroma_case2"){
					Application.LoadLevel(29);}
			
				if(hit.transform.gameObject.name == "nuke_souvenir"){
					Application.LoadLevel(30);}
			
				if(hit.transform.gameObject.name == "overpass_souvenir"){
					Application.LoadLevel(31);}
			
				if(hit.transform.gameObject.name == "dust2_souvenir"){
					Application.LoadLevel(32);}
			
				if(hit.transform.gameObject.name == "falchion_case"){
					Application.LoadLevel(33);}
			
				if(hit.transform.gameObject.name == "revolver_case"){
					Application.LoadLevel(35);}
			
				if(hit.transform.gameObject.name == "shadow_case"){
					Application.LoadLevel(34);}
			
				// Before leaving for scene 20, the bag is tinted to 70 percent alpha with RGB kept
				// at 1, collisions.SaveData runs, and the current build index is written to
				// PlayerPrefs under the key current_scene.
				if (hit.transform.gameObject.name == "inventory_bag"){
				
					inventory_bag.GetComponent<Renderer>().material.color = new Color(1f,1f,1f,0.7f);
					
					
					otherObject.GetComponent<collisions>().SaveData();



					PlayerPrefs.SetInt("current_scene", Application.loadedLevel);
					
					Application.LoadLevel(20);
				}

			// These indices also feed the cost rule in the roll handlers. dreamhack_capsule's 22
			// counts 0.99. Cache, inferno, cobblestone and mirage at 24, 25, 26 and 28 count
			// nothing. chroma_case at 23 falls outside both lists and counts 2.49.
			if(hit.transform.gameObject.name == "inferno_souvenir"){
				
				Application.LoadLevel(25);}
			
			if(hit.transform.gameObject.name == "mirage_souvenir"){
				
				Application.LoadLevel(28);}
			
			
			if(hit.transform.gameObject.name == "cache_souvenir"){

				Application.LoadLevel(24);}
			
			if(hit.transform.gameObject.name == "cobblestone_package"){
				
				Application.LoadLevel(26);}

			if(hit.transform.gameObject.name == "dreamhack_capsule"){
				
				Application.LoadLevel(22);}

			if(hit.transform.gameObject.name == "chroma_case"){
				
				Application.LoadLevel(23);}


				// Starts a repeat roll. The bag's collider is disabled so the bag cannot be tapped
				// until yes or no enables it again.
				if (hit.transform.gameObject.name == "lets_go1") {
					
					inventory_bag.GetComponent<Collider2D>().enabled = false;
					
					// Clears the previous reel before generate_weapons replaces the list. Objects
					// on layer 8 are only deactivated and stay in the scene; all other clones are
					// destroyed.
					foreach (GameObject g in instances) {
						if (g.layer == 8) {
							g.SetActive (false);
						} else {
							Destroy (g);
							
						}
						
					}
					
					generate_weapons ();
					
					
					
					item_price.enabled = false;
					// Resets collisions for the new roll: slot_stopped stays false until
					// ChangeLabel sets it, and named is set to true.
					otherObject.GetComponent<collisions>().slot_stopped = false;
					otherObject.GetComponent<collisions>().named = true;
					letsgo1.SetActive (false);
					letsgo_grey.SetActive (true);
					
					price.SetActive(false);
					price_disabled.SetActive(true);

				// Counts every roll in the static guitext_assembly counters. Build indices 13 to
				// 19 and 22 add 0.99 to money_spent; 24, 25, 26, 28 and 30 to 32 add nothing; any
				// other index, such as 2 or 23, adds 2.49. Ten rolls in scene 2 add about 24.90.
				guitext_assembly.cases_opened++;
					if(Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 22){
					guitext_assembly.money_spent += 0.99f;} else {	if(Application.loadedLevel == 24 || Application.loadedLevel == 25 || Application.loadedLevel == 26 || Application.loadedLevel == 28 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32){}else{guitext_assembly.money_spent += 2.49f;}}

					// The spin is started through Invoke with no delay rather than a direct call.
					// It walks the list generate_weapons has just built.
					Invoke("StartSpinning", 0f);
					
				}
				
#region default_case
				
				// First roll. Unlike lets_go1, it neither clears an earlier reel nor resets the
				// collisions flags, and it hides letsgo instead of letsgo1. From here the roll
				// follows the same timed chain.
				if (hit.transform.gameObject.name == "lets_go") {
					generate_weapons ();

						Invoke("StartSpinning", 0f);
						inventory_bag.GetComponent<Collider2D>().enabled = false;
						
						letsgo.SetActive (false);
						
						price.SetActive(false);
						price_disabled.SetActive(true);
						item_price.enabled = false;
						letsgo_grey.SetActive(true);

					guitext_assembly.cases_opened++;
					// Same cost rule as lets_go1, so first rolls and repeats add to the totals
					// alike.
					if(Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 22){
					guitext_assembly.money_spent += 0.99f;} else {	if(Application.loadedLevel == 24 || Application.loadedLevel == 25 || Application.loadedLevel == 26 || Application.loadedLevel == 28 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32){}else{guitext_assembly.money_spent += 2.49f;}}
						
						
				}
				
#endregion
				
				
				// close_wall is ignored in scenes 0, 1 and 20 and in 13 to 19, 22, 24 to 26, 28
				// and 30 to 32. Elsewhere it hides the knife display parts held by collisions and
				// shows the keep prompt, which ShowKeep withholds for convert_knife items.
				if(Application.loadedLevel == 0 || Application.loadedLevel ==  1 ||Application.loadedLevel == 20 ||Application.loadedLevel == 13
			   ||Application.loadedLevel == 14
			   ||Application.loadedLevel == 15
			   ||Application.loadedLevel == 16
			   ||Application.loadedLevel == 17
			   ||Application.loadedLevel == 18
			   ||Application.loadedLevel == 19
			   ||Application.loadedLevel == 22
			   ||Application.loadedLevel == 24
			   ||Application.loadedLevel == 25
			   ||Application.loadedLevel == 26
			   ||Application.loadedLevel == 28
			   ||Application.loadedLevel == 30
			   ||Application.loadedLevel == 31
			   ||Application.loadedLevel == 32){}
				else if(hit.transform.gameObject.name == "close_wall"){
					
					otherObject.GetComponent<collisions>().current_knife.SetActive(false);
					
					otherObject.GetComponent<collisions>().blue_wall.SetActive(false);
				
					otherObject.GetComponent<collisions>().gold_circle.SetActive(false);
					
					otherObject.GetComponent<collisions>().name_of_knife.enabled = false;
					
						keep_itemm.enabled = true;
				}

				// Keeps the won item. The bag becomes tappable again and a copy of
				// collisions.current is spawned offset by 2 in x and y and -9 in z. Its collider
				// is disabled so taps pass through it while it flies, and goToInventory hands it
				// to FixedUpdate. The name is recorded before any ad decision, so it is kept
				// whether or not an ad shows.
				if(hit.transform.gameObject.name == "yes"){

					inventory_bag.GetComponent<Collider2D>().enabled = true;

					
					// Instantiate returns an Object, and the as cast yields the GameObject copy.
					toInventory = Instantiate(otherObject.GetComponent<collisions>().current, otherObject.GetComponent<collisions>().current.transform.position + new Vector3(2f, 2f, -9f), Quaternion.identity) as GameObject;
					
					
					toInventory.GetComponent<Collider2D>().enabled = false;
					
					goToInventory = true;
					
					inventory.Add(otherObject.GetComponent<collisions>().name_of_current);

					// There are three outcomes. If the ad service is initialized and ready and
					// random_ad is 1, an ad shows and HandleShowResult does the cleanup; in every
					// other case yes, no and the prompt are hidden here. letsgo1 and price are not
					// restored on this path; AnimEvent restores them after the flight.
					isReady = Advertisement.IsReady();

					if(Advertisement.isInitialized){
							if(isReady){

								// The int overload of Range excludes the upper bound, so values
								// run from 0 to 11.
								random_ad = UnityEngine.Random.Range(0, 12);
							if(random_ad == 1){
								ShowAd_ExpandedVersion();
							}else{
								yes.SetActive(false);
								no.SetActive(false);
								
								keep_itemm.enabled = false;
								
								clicked_keep = false;
							}}else{
								yes.SetActive(false);
								no.SetActive(false);
								
								keep_itemm.enabled = false;
								
								clicked_keep = false;}
						}else{
							yes.SetActive(false);
							no.SetActive(false);
							
							keep_itemm.enabled = false;
							
							clicked_keep = false;
						}
				}

				// Discards the item. The ad rule is the same as for yes, but the number is drawn
				// before the readiness checks. Because nothing flies to the bag, letsgo1 and price
				// return immediately in each branch.
				if(hit.transform.gameObject.name == "no"){
					
					inventory_bag.GetComponent<Collider2D>().enabled = true;
					random_ad = UnityEngine.Random.Range(0, 12);
					
					
					
					isReady = Advertisement.IsReady();

					if(Advertisement.isInitialized){
						if(isReady){

							if(random_ad == 1){

								ShowAd_ExpandedVersion();
							
						}else{
							
							yes.SetActive(false);
							no.SetActive(false);
							
							letsgo1.SetActive(true);
							price.SetActive(true);
							
							keep_itemm.enabled = false;
							
							clicked_keep = false;
						}}else{
							
							yes.SetActive(false);
							no.SetActive(false);
							
							letsgo1.SetActive(true);
							price.SetActive(true);
							
							keep_itemm.enabled = false;
							
							clicked_keep = false;
						}
						}else{
							yes.SetActive(false);
							no.SetActive(false);
							
							letsgo1.SetActive(true);
							price.SetActive(true);
							
							keep_itemm.enabled = false;
							
							clicked_keep = false;
						}
				}
			}

		
	}
	
	/// <summary>
	/// Builds a new reel of 40 clones in a row at y 0.48 and z -5. The first x is random between
	/// -0.82 and 1.95 and each later clone is 3.7 further right. With a start of 1.0, the last
	/// clone sits at 1.0 + 39 × 3.7 = 145.3. The list is replaced rather than cleared, so older
	/// clones are not touched here.
	/// </summary>
	void generate_weapons(){
		
		
		instances = new ArrayList ();
		xpos = UnityEngine.Random.Range (-0.82f, 1.95f);
		
		for (int i = 0; i < 40; i++) {
			// The int Range excludes 200, giving indices 0 to 199 with equal chance, so a prefab
			// can repeat within one reel.
			weapon_index = UnityEngine.Random.Range(0, 200);
			
			clone = Instantiate (weapons[weapon_index], new Vector3(xpos, 0.48f, -5f), Quaternion.identity) as GameObject;
			// Resets the clone's name to the prefab's, dropping the (Clone) suffix that
			// Instantiate adds.
			clone.name = weapons[weapon_index].name;
			
			instances.Add (clone);
			
			xpos += 3.7f;
		}
		
	}
	/// <summary>
	/// Runs 4 s after StartSpinning. Setting dragged makes FixedUpdate apply drag, and ChangeLabel
	/// is scheduled 7.2 s later. The reel is therefore marked stopped 11.2 s after the push, and
	/// yes and no appear at 11.7 s.
	/// </summary>
	void DecreaseVelocity(){
		dragged = true;
		Invoke ("ChangeLabel", 7.2f);
		
	}
	
	/// <summary>
	/// Sets drag to 0 and gives each clone one leftward push of speed (400) using AddForce's
	/// default Force mode. The resulting velocity depends on each body's mass.
	/// </summary>
	void StartSpinning(){
		foreach (GameObject g in instances) {
			g.GetComponent<Rigidbody2D>().drag = 0f;
			g.GetComponent<Rigidbody2D>().AddForce(-Vector2.right * speed);
		}
		Invoke ("DecreaseVelocity", 4f);
	}
	
	/// <summary>
	/// Marks the reel as stopped for collisions and opens the keep window. Clearing dragged stops
	/// FixedUpdate rewriting drag, but the bodies keep the 0.9 set earlier.
	/// </summary>
	void ChangeLabel(){
		otherObject.GetComponent<collisions>().slot_stopped = true;
		
		clicked_keep = true;

		dragged = false;
		Invoke ("ShowKeep", 0.5f);
	}
	
	
	
	/// <summary>
	/// Hides the greyed buttons and offers yes and no. The keep prompt shows only when the
	/// SwipeScript on camera_object reports no swipe and the won item is not tagged convert_knife;
	/// a convert_knife item waits for close_wall. The AudioSource on this object plays each time.
	/// </summary>
	void ShowKeep(){
		letsgo_grey.SetActive (false);
		
		price_disabled.SetActive (false);
		if (camera_object.GetComponent<SwipeScript> ().swiped == false) {
			if(otherObject.GetComponent<collisions>().current.tag == "convert_knife") {
			}else{
				keep_itemm.enabled = true;
			}
			
		} else {
			keep_itemm.enabled = false;
		}
		
		
		GetComponent<AudioSource> ().Play ();
		yes.SetActive(true);
		no.SetActive(true);
	}
	

	/// <summary>
	/// Physics-step work: it applies drag while dragged is set, and outside scenes 1 and 20 it
	/// moves a kept copy into the bag.
	/// </summary>
	void FixedUpdate(){

		if (dragged) {
			foreach (GameObject g in instances) {
				g.GetComponent<Rigidbody2D>().drag = drag;
			}
		}
		
		
		if(Application.loadedLevel != 20 && Application.loadedLevel != 1){
			
			
			// Inside FixedUpdate, Time.deltaTime returns the fixed step. At 0.02 s the copy moves
			// 0.3 units per step and its scale closes 10 percent of the gap to zero. yes, no and
			// the prompt are hidden again on each step while it flies.
			if(goToInventory){
				yes.SetActive(false);
				no.SetActive(false);
				keep_itemm.enabled = false;
				
				toInventory.transform.position = Vector3.MoveTowards(toInventory.transform.position, inventory_bag.transform.position, 15f * Time.deltaTime);
				toInventory.transform.localScale = Vector3.Lerp(toInventory.transform.localScale, new Vector3(0f,0f,0f), 5f * Time.deltaTime);
				
			}
			
			
			// MoveTowards lands exactly on the target once the remaining distance fits within one
			// step, so the exact x comparison is eventually met. On arrival the copy is destroyed,
			// the bag's animation plays, the flag is cleared, and AnimEvent is queued 0.5 s later.
			if(toInventory != null){
				if(toInventory.transform.position.x == inventory_bag.transform.position.x && goToInventory){
					Destroy(toInventory);
					
					inventory_bag.GetComponent<Animation>().Play();
					

					goToInventory = false;
					
					Invoke("AnimEvent", 0.5f);
					
					
				}}
			
		}
	}

	/// <summary>
	/// Last step after a kept copy lands: it restores the repeat-roll and price buttons and closes
	/// the keep window.
	/// </summary>
	void AnimEvent(){

					letsgo1.SetActive(true);
					price.SetActive(true);
					clicked_keep = false;

	}


#region AD
	/// <summary>
	/// Shows an ad with a null placement id and routes the outcome to HandleShowResult through the
	/// options callback.
	/// </summary>
	void ShowAd_ExpandedVersion()
		{
			var options = new ShowOptions();
			options.resultCallback = HandleShowResult;
			Advertisement.Show (null, options);
		}
		
		/// <summary>
		/// Finished, Skipped and Failed all run the same cleanup as a declined ad: hide yes and no,
		/// restore letsgo1 and price, hide the prompt and clear clicked_keep. After a yes,
		/// AnimEvent repeats part of this restore when the copy lands.
		/// </summary>
		void HandleShowResult(ShowResult result)
		{
			switch (result)
			{
			case ShowResult.Finished:
				yes.SetActive(false);
				no.SetActive(false);
				
				letsgo1.SetActive(true);
				price.SetActive(true);
				
				keep_itemm.enabled = false;
				
				clicked_keep = false;
				break;
			case ShowResult.Skipped:
				yes.SetActive(false);
				no.SetActive(false);
				
				letsgo1.SetActive(true);
				price.SetActive(true);
				
				keep_itemm.enabled = false;
				
				clicked_keep = false;
				break;
			case ShowResult.Failed:
				yes.SetActive(false);
				no.SetActive(false);
				
				letsgo1.SetActive(true);
				price.SetActive(true);
				
				keep_itemm.enabled = false;
				
				clicked_keep = false;
				break;
			}
		}
	#endregion
}
