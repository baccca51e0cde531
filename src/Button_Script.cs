/*
 * Scene_Number loads the scene whose build index is stored in scene_Number.
 */
using UnityEngine;

public class Button_Script : MonoBehaviour
{
    public int scene_Number;
    void Start()
    {
    }
    void Update()
    {
    }

    public void Scene_Number()
    {
        Application.LoadLevel(scene_Number);
    }
}
