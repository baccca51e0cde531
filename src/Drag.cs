/*
 * Paints by stamping: while the pointer is dragged over this object and lies inside the rect1
 * renderer's bounds, each drag frame copies the scene object named Paint to that point, tags it
 * Finish and parents it under MiddleFingerSingle. Releasing the pointer puts this object back
 * where the press began and copies MiddleFingerSingle, with its stamps, onto the MiddleFinger1
 * anchor in HandPanel. toggle makes the same copy, named Clone1, and swaps scene1 for scene2.
 * Apply_To_All then copies Clone1 onto the LeftFinger, RightFinger, SmallFinger and Thumb anchors,
 * so it needs toggle to have run first. Each mouse handler raises its matching event last.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using FyberPlugin;


[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{

    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    Vector3 screenPoint;
    Vector3 offset;
    /// <summary>
    /// Static, so every Drag shares the last press position; storing a Vector3 here drops z, so the
    /// restore in OnMouseUp puts the object at z 0.
    /// </summary>
    public static Vector2 setPosOnUP;
    int counter;
    public GameObject[] Arrays_Imgs;

    public GameObject handImage;
    public GameObject canvas1;
    public bool active;
    public GameObject scene1;
    public GameObject scene2;

    GameObject paintObject1;

    void OnMouseDown()
    {

        
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        setPosOnUP = gameObject.transform.position;

        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }

    }


    void OnMouseDrag()
    {
        Vector3 worldPoint = new Vector3(Input.mousePosition.x,
                                         Input.mousePosition.y,
                                         screenPoint.z);
        Vector3 mousePosition = Camera.main.ScreenToWorldPoint(worldPoint);
        // Flattening to z 0 puts every stamp on the same plane, whatever depth ScreenToWorldPoint
        // returned.
        mousePosition = new Vector3(mousePosition.x, mousePosition.y, 0);


        Debug.Log("ttttttttttt...................");
        // The bounds test is strict: with rect1 spanning x from -2 to 2, a pointer at x 2 paints
        // nothing, while x 1.9 passes this side.
        if (mousePosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
        {
            if (mousePosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
            {
                if (mousePosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                {
                    if (mousePosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                    {
                        // One stamp is made per drag frame inside the area, so a slow drag lays
                        // stamps close together.
                        GameObject Prefabs_Obj = Instantiate(GameObject.Find("Paint"), mousePosition, Quaternion.identity) as GameObject;
                        // The Finish tag is how OnMouseUp and toggle later gather every stamp.
                        Prefabs_Obj.tag = "Finish";
                        Prefabs_Obj.GetComponent<Image>().rectTransform.localScale = Vector3.one;
                        Prefabs_Obj.transform.SetParent(GameObject.Find("MiddleFingerSingle").transform);
                        // SetParent keeps world scale by default, which changes localScale, so it
                        // is reset to one under the new parent.
                        Prefabs_Obj.GetComponent<Image>().rectTransform.localScale = Vector3.one;
                    }
                }
            }
        }
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }

    }
    void OnMouseUp()
    {
        Cursor.visible = true;
        gameObject.transform.position = setPosOnUP;
        Arrays_Imgs = GameObject.FindGameObjectsWithTag("Finish");
        // Instantiate copies the whole hierarchy, so the copy carries every stamp parented under
        // MiddleFingerSingle.
        paintObject1 = Instantiate(GameObject.Find("MiddleFingerSingle"), GameObject.Find("MiddleFinger1").transform.position, Quaternion.identity) as GameObject;
        paintObject1.transform.rotation = GameObject.Find("MiddleFinger1").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);

        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
    public void toggle()
    {
        Arrays_Imgs = GameObject.FindGameObjectsWithTag("Finish");
        paintObject1 = Instantiate(GameObject.Find("MiddleFingerSingle"), GameObject.Find("MiddleFinger1").transform.position, Quaternion.identity) as GameObject;
        // This fixed name is what Apply_To_All looks up with GameObject.Find.
        paintObject1.name = "Clone1";
        paintObject1.transform.rotation = GameObject.Find("MiddleFinger1").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);
        scene1.SetActive(false);
        scene2.SetActive(true);
    }
    public void Apply_To_All()
    {
        // Each of the four blocks repeats the same placement: position and rotation from a finger
        // anchor, parent HandPanel, scale 1.3 by 1.5.
        paintObject1 = Instantiate(GameObject.Find("Clone1"), GameObject.Find("LeftFinger").transform.position, Quaternion.identity) as GameObject;
        paintObject1.transform.rotation = GameObject.Find("LeftFinger").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);
        paintObject1 = Instantiate(GameObject.Find("Clone1"), GameObject.Find("RightFinger").transform.position, Quaternion.identity) as GameObject;
        paintObject1.transform.rotation = GameObject.Find("RightFinger").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);
        paintObject1 = Instantiate(GameObject.Find("Clone1"), GameObject.Find("SmallFinger").transform.position, Quaternion.identity) as GameObject;
        paintObject1.transform.rotation = GameObject.Find("SmallFinger").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);
        paintObject1 = Instantiate(GameObject.Find("Clone1"), GameObject.Find("Thumb").transform.position, Quaternion.identity) as GameObject;
        paintObject1.transform.rotation = GameObject.Find("Thumb").transform.rotation;
        paintObject1.transform.SetParent(GameObject.Find("HandPanel").transform);
        paintObject1.transform.localScale = new Vector3(1.3f, 1.5f, 1f);
    }
}
