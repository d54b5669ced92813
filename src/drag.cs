/*
 * Lets the player drag this object with the mouse and snaps it back on release. The start position
 * is stored in GameManager on press. An offset keeps the grab point under the cursor while
 * dragging. Three events notify listeners at press, move and release.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof (BoxCollider))]

public class Drag : MonoBehaviour
{
   private Vector3 screenPoint;
     private Vector3 offset;

    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;
    
    public Image cooldown;
	public bool coolingDown;
 	public float waitTime = -3.0f;

    void OnMouseDown()
    {

		 // The press position is stored in GameManager, and OnMouseUp restores it from there.
		 GameManager.Instance.is_old_position=this.gameObject.transform.position;
		 
		if(this.gameObject.transform.name=="machine")
        {
			Debug.Log("drag");
        }

        // The offset between the object and the cursor's world point keeps the object from jumping
        // to the cursor when dragging starts.
        offset =this.gameObject.transform.position -Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        
        if(ActionDownEvent != null)
        {
            ActionDownEvent();

        }
    }
    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

        transform.position = curPosition;

        if (ActionMoveEvent != null)
            ActionMoveEvent();
    }

    void OnMouseUp()
    {
		if(this.gameObject.transform.name=="machine")
        {
			GameObject.Find("machinsound").GetComponent<AudioSource>().Stop();
        }
		coolingDown=false;
		// Every drag ends where it began, whatever position it reached during OnMouseDrag.
		this.gameObject.transform.position=GameManager.Instance.is_old_position;
        Cursor.visible = true;


        if (ActionUpEvent != null)
            ActionUpEvent();
    }

}
