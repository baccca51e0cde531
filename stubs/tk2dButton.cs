// Stand-in for 2D Toolkit's tk2dButton, a paid engine asset that no registry serves: a tap, the
// pointer down and up on the button, sends messageName to targetObject.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName = "";
    bool pressed;

    void OnMouseDown() => pressed = true;

    void OnMouseUp()
    {
        if (pressed && targetObject) targetObject.SendMessage(messageName);
        pressed = false;
    }
}
