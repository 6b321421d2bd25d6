/*
 * Builds the inventory grid from the PlayerPrefs "Inventory" string. It decodes the string into
 * casetouched's name list on this object and maps each name to every store prefab with that
 * transform name. The matches are cloned into rows of five. Start does this once and counts the
 * clones in count, which limit_inventory shows. ReorderList destroys the old clones and lays them
 * out again without changing count. SaveData writes the list back in the same base64
 * BinaryFormatter form.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

public class inventory_items : MonoBehaviour {
	public GameObject[] store_items;
	public GameObject clone2;
	private float x, y; 
	public int count;
	public GameObject otherObject3;
	public List<GameObject> inventory_test,old_clones;


	
	// Use this for initialization
		
	void Start () {

		
		inventory_test = new List<GameObject>();
		x = -8.75f;  
		y = 2.4274f;  
		string inventorystring = PlayerPrefs.GetString("Inventory");
		BinaryFormatter bf = new BinaryFormatter();
		System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(inventorystring));
		gameObject.GetComponent<casetouched>().inventory = (bf.Deserialize(ms) as List<string>);
		// A name matching several prefabs adds each of them, a name repeated in the list adds it
		// again, and a name matching none is dropped.
		foreach (var item in gameObject.GetComponent<casetouched>().inventory)
		{
			foreach (var store_item in store_items)
			{
				if (store_item.transform.name == item){
					inventory_test.Add(store_item);
				}

			}
		}

		// Layout trace: x starts at -8.75, so items 0 to 4 land at -5.8, -2.85, 0.1, 3.05 and 6.0.
		// At index 5, x resets to -5.8 and y drops from 2.4274 to -0.5326. Every row starts at
		// -5.8, 2.96 lower than the row above.
		for (int i = 0; i < inventory_test.Count; i++)
		{
			if(i%5 == 0 && i != 0){
				x= -5.8f;
				y -= 2.96f;
				clone2 = (GameObject)Instantiate(inventory_test[i], new Vector3(x,y,-5), Quaternion.identity );
				clone2.SetActive(true);
				
				// Puts back the prefab's own name, replacing the "(Clone)" suffix that Instantiate
				// adds.
				clone2.transform.name = inventory_test[i].transform.name;
				count++;
				old_clones.Add(clone2);
			}
			else{
				x += 2.95f;
				clone2 = (GameObject)Instantiate(inventory_test[i], new Vector3(x,y,-5), Quaternion.identity );
				clone2.SetActive(true);
				
				clone2.transform.name = inventory_test[i].transform.name;
				count++;
				old_clones.Add(clone2);
			}
		}


	}
	
	
	public void SaveData(){
		BinaryFormatter bf = new BinaryFormatter();
		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		bf.Serialize(ms,gameObject.GetComponent<casetouched>().inventory);
		PlayerPrefs.SetString("Inventory", System.Convert.ToBase64String(ms.GetBuffer()));
	}

	/// <summary>
	/// Rebuilds from PlayerPrefs, not from the in-memory list, so SaveData must run first for list
	/// changes to appear. Destroy takes effect at the end of the frame.
	/// </summary>
	public void ReorderList(){
		foreach (var item in old_clones)
		{
			Destroy(item);
		}
		old_clones = new List<GameObject>();
		inventory_test = new List<GameObject>();

		x = -8.75f;  
		y = 2.4274f;

		string inventorystring = PlayerPrefs.GetString("Inventory");
		BinaryFormatter bf = new BinaryFormatter();
		System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(inventorystring));
		gameObject.GetComponent<casetouched>().inventory = (bf.Deserialize(ms) as List<string>);
		foreach (var item in gameObject.GetComponent<casetouched>().inventory)
		{
			foreach (var store_item in store_items)
			{
				if (store_item.transform.name == item){
					inventory_test.Add(store_item);
				}
				
			}
		}
		
		for (int i = 0; i < inventory_test.Count; i++)
		{
			if(i%5 == 0 && i != 0){
				x= -5.8f;
				y -= 2.96f;
				clone2 = (GameObject)Instantiate(inventory_test[i], new Vector3(x,y,-5), Quaternion.identity );
				clone2.SetActive(true);
				
				clone2.transform.name = inventory_test[i].transform.name;
				
				old_clones.Add(clone2);
			}
			else{
				x += 2.95f;
				clone2 = (GameObject)Instantiate(inventory_test[i], new Vector3(x,y,-5), Quaternion.identity );
				clone2.SetActive(true);
				
				clone2.transform.name = inventory_test[i].transform.name;
				
				old_clones.Add(clone2);
			}
		}		
	}
}
