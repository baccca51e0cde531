using UnityEngine;
using UnityEngine.UI;
public class Main_Manue : MonoBehaviour {
    // Use this for initialization
    void Start () {

        // Resets the shared shape and nail state so that a new visit from the menu starts from the
        // defaults.
        Selection_Script.folder = "s1";
        Sprite_Change.nail_Number = 1;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void Next_Scene(int scene_Number)
    {
        // The ad load is started before the scene switch.
        Adds.Instance.LoadAdd();

        Application.LoadLevel(scene_Number);
    }

    public void Exit_Game()
    {
        Application.Quit();
    }
}
