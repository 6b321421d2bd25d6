using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;

public class limit_inventory : MonoBehaviour {
	public GameObject inventory_object;
	// Use this for initialization
	void Start () {
		
	
		
	}
	// Update is called once per frame
	void Update () {
		gameObject.GetComponent<GUIText>().text = inventory_object.GetComponent<inventory_items>().count.ToString() + " Items" ;
	}
	void OnGUI(){
		gameObject.GetComponent<GUIText>().fontSize = (int) (Screen.width * 0.035f);
	}
}
