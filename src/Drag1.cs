/*
 * Drags this sprite with the pointer while keeping the grab offset, and while its position lies
 * strictly inside the rect1 renderer's bounds sets its sorting order to 22229, otherwise to 5.
 * Each handler raises its matching event last.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(BoxCollider2D))]
public class Drag1 : MonoBehaviour
{
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    private Vector3 screenPoint;
    private Vector3 offset;
    /// <summary>
    /// Static, so all Drag1 instances share the last press position.
    /// </summary>
    public static Vector2 setPosOnUP;

    void OnMouseDown()
    {

        // offset keeps the grab point fixed: an object at (1,1) and a pointer at (0.5,1) give
        // offset (0.5,0), so the object stays half a unit right of the pointer.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        setPosOnUP = gameObject.transform.position;
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }


    void OnMouseDrag()
    {

        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        gameObject.transform.position = curPosition;

        // Any failing side falls through to sortingOrder 5; only when all four pass is it 22229,
        // which draws above lower orders in the same sorting layer.
        if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                    {
                        gameObject.GetComponent<SpriteRenderer>().sortingOrder = 22229;
                    }
                    else
                    {
                        gameObject.GetComponent<SpriteRenderer>().sortingOrder = 5;
                    }
                }
                else
                {
                    gameObject.GetComponent<SpriteRenderer>().sortingOrder = 5;
                }
            }
            else
            {
                gameObject.GetComponent<SpriteRenderer>().sortingOrder = 5;
            }
        }
        else
        {
            gameObject.GetComponent<SpriteRenderer>().sortingOrder = 5;
        }
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    void OnMouseUp()
    {
        Cursor.visible = true;

        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }

    }

}
