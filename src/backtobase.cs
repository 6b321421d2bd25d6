/*
 * On Android, turns the Escape key into scene navigation that depends on the current scene index.
 * In scene 20 it saves through the collisions component on InventoryObject and loads the scene
 * index stored under "current_scene". Most other listed scenes save and then return to scene 1.
 * Scene 0 saves and quits, and scene 1 quits without saving. Any other scene index, or any other
 * platform, leaves Escape without effect.
 */
using UnityEngine;

public class backtobase : MonoBehaviour
{

    /// <summary>
    /// Must be assigned and carry a collisions component; GetComponent returns null otherwise, and
    /// calling SaveData on that throws a NullReferenceException.
    /// </summary>
    public GameObject InventoryObject;
    void Start()
    {
    }

    /// <summary>
    /// Checked every frame; GetKeyDown is true only in the frame the key goes down, so one press
    /// triggers one branch.
    /// </summary>
    void Update()
    {

        // On every platform other than Android the method does nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Application.loadedLevel == 20 && Input.GetKeyDown(KeyCode.Escape))
            {

                // Saving comes first so the data is stored before the scene change is requested.
                InventoryObject.GetComponent<collisions>().SaveData();

                // PlayerPrefs.GetInt returns 0 when the key has never been set, so in that case
                // Escape from scene 20 loads scene 0. If the key holds 12, scene 12 is loaded.
                Application.LoadLevel(PlayerPrefs.GetInt("current_scene"));
            }
            // This is a separate if, not part of the scene 20 test above, so the chain that
            // follows is evaluated on its own. Only one branch can match, because the loaded scene
            // index is a single value.
            if(Application.loadedLevel == 2 && Input.GetKeyDown(KeyCode.Escape))
            {

                InventoryObject.GetComponent<collisions>().SaveData();
                
                // Example: pressing Escape in scene 2 saves and then loads scene 1.
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 19 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 0 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();

                // Scene 0 is the only listed scene that both saves and quits instead of loading
                // another scene.
                Application.Quit();
            }
            else if(Application.loadedLevel == 3 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 4 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 5 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 6 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 7 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 8 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                // Scenes 3 through 18 all share this behaviour: save, then load scene 1.
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 9 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 10 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 11 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 12 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 13 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 14 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 15 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 16 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 17 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 18 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 21 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                // Scene 21 follows the same save-then-load-scene-1 behaviour as the scenes before
                // it, as do scenes 22 to 26.
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 22 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 23 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 24 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 25 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 26 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }			
            else if(Application.loadedLevel == 28 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                // Scenes 28 through 35 each save through the same component and return to scene 1.
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 29 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 30 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 31 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 32 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 33 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 34 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 35 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                InventoryObject.GetComponent<collisions>().SaveData();
                
                Application.LoadLevel(1);
            }
            else if(Application.loadedLevel == 1 && Input.GetKeyDown(KeyCode.Escape))
            {
                
                // Scene 1, the destination of most other branches, quits the application, and it
                // does not call SaveData first.
                Application.Quit();
            }
        }
    }
}
