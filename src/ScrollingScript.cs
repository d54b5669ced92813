using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Moves this layer by speed times direction per second. It can drag the main camera along and
/// recycle its children into an endless strip.
/// </summary>
public class ScrollingScript : MonoBehaviour
{
    /// <summary>
    /// Example: with speed (10,10) and direction (0,-1) the layer moves 10 units per second down,
    /// about 0.17 per frame at 60 fps.
    /// </summary>
    public Vector2 speed = new Vector2(10, 10);
    public Vector2 direction = new Vector2(0, -1);

    public bool isLinkedToCamera = false;
    public bool isLooping = false;

    private List<SpriteRenderer> backgroundPart;

    void Start()
    {
        // For infinite background only
        if (isLooping)
        {
            // Get all the children of the layer with a SpriteRenderer
            backgroundPart = new List<SpriteRenderer>();

            // Only direct children are scanned, once at Start, so children added later never take
            // part in looping.
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                SpriteRenderer r = child.GetComponent<SpriteRenderer>();

                // Add only the visible children
                if (r != null)
                {
                    backgroundPart.Add(r);
                }
            }

            // Sort by position.
            // Note: Get the children from left to right.
            // We would need to add a few conditions to handle
            // all the possible scrolling directions.
            backgroundPart = backgroundPart.OrderBy(
                t => t.transform.position.x
            ).ToList();
        }
    }

    void Update()
    {
        // Movement
        var vel = new Vector3(speed.x * direction.x, speed.y * direction.y, 0);
        vel *= Time.deltaTime;
        // Translate with no Space argument moves in this transform's local space, so a rotated
        // layer scrolls along its own axes.
        transform.Translate(vel);

        // Move the camera
        if (isLinkedToCamera)
        {
            // The camera moves by the same vector, so the layer keeps its place on screen.
            Camera.main.transform.Translate(vel);
        }

        // The Background
        if (isLooping)
        {
            // Get the first object.
            // The list is ordered from left (x position) to right.
            SpriteRenderer firstChild = backgroundPart.FirstOrDefault();

            // Only the leftmost piece is tested, so at most one piece is recycled per frame.
            if (firstChild != null)
            {
                // Check if the child is already (partly) before the camera.
                // We test the position first because the IsVisibleFrom
                // method is a bit heavier to execute.
                if (firstChild.transform.position.x < Camera.main.transform.position.x)
                {
                    // If the child is already on the left of the camera,
                    // we test if it's completely outside and needs to be
                    // recycled.
                    if (firstChild.IsVisibleFrom(Camera.main) == false)
                    {
                        // Get the last child position.
                        SpriteRenderer lastChild = backgroundPart.LastOrDefault();
                        // Example: a last piece 20 units wide at x 40 puts the recycled piece at x
                        // 60, assuming all pieces share the same pivot placement.
                        Vector3 lastPosition = lastChild.transform.position;
                        Vector3 lastSize = (lastChild.bounds.max - lastChild.bounds.min);

                        // Set the position of the recyled one to be AFTER
                        // the last child.
                        // Note: Only work for horizontal scrolling currently.
                        firstChild.transform.position = new Vector3(lastPosition.x + lastSize.x, firstChild.transform.position.y, firstChild.transform.position.z);

                        // Set the recycled child to the last position
                        // of the backgroundPart list.
                        backgroundPart.Remove(firstChild);
                        // Moving it to the end keeps the list ordered left to right for the next
                        // frame's check.
                        backgroundPart.Add(firstChild);
                    }
                }
            }
        }
    }
}
