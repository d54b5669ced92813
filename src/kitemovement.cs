/*
 * Moves a sprite each frame, either sliding it left or right while a camera renders it, or walking
 * it toward entries of waypoints in order or at random. Update starts a fresh coroutine every
 * frame for each enabled mode. Each coroutine does one frame of movement before its single yield,
 * so the motion happens in the frame it starts. When flip is set, the sprite faces its direction
 * of travel.
 */
using UnityEngine;
using System.Collections;

public class kitemovement : MonoBehaviour
{
    public float speed = 2f;
    public bool flip=true ;
    public bool isfreemoveent;
    public bool isleftmoving;
    public bool ispointfollow;
    public bool islinearmovement;
    public bool isRandomMovement;
    public GameObject[] waypoints;
    public int currentindex;
    int lastindex = -1;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (isfreemoveent)
        {
            StartCoroutine(MoveFreely());
        }
        if (ispointfollow)
        {
            StartCoroutine(MovePointtopoint());
        }
    }

    IEnumerator MovePointtopoint()
    {
        if (islinearmovement)
        {
            // Unity compares Vector3 values approximately, and MoveTowards lands exactly on the
            // target without overshooting, so arrival is detected.
            if(transform.position == waypoints[currentindex].transform.position)
            {
                currentindex++;
            }
            // Wraps to the first waypoint after the last, making the path a loop.
            if (currentindex >= waypoints.Length)
            {
                currentindex = 0;
            }
            // flipX is set when the target lies to the right, or level with the sprite, and
            // cleared when it lies to the left.
            if (this.gameObject.transform.position.x <= waypoints[currentindex].transform.position.x)
            {
                if (flip)
                {
                    this.gameObject.GetComponent<SpriteRenderer>().flipX = true;
                }
            }
            else
            {
                if (flip)
                {
                    this.gameObject.GetComponent<SpriteRenderer>().flipX = false;
                }

            }

            this.gameObject.transform.position = Vector3.MoveTowards(this.transform.position, waypoints[currentindex].transform.position, speed * Time.deltaTime);
        }

        // If islinearmovement is also set, both blocks move the sprite in the same frame.
        if (isRandomMovement)
        {
            if (transform.position == waypoints[currentindex].transform.position)
            {
                // The new index is drawn from 0 to Length - 1 and can repeat the current one,
                // which keeps the sprite still until a later frame draws another index.
                currentindex = Random.Range(0,waypoints.Length);

            }
             if (this.gameObject.transform.position.x <= waypoints[currentindex].transform.position.x)
            {
                if (flip)
                {
                    this.gameObject.GetComponent<SpriteRenderer>().flipX = true;
                }
            }
            else
            {
                if (flip)
                {
                    this.gameObject.GetComponent<SpriteRenderer>().flipX = false;
                }

            }
            this.gameObject.transform.position = Vector3.MoveTowards(this.transform.position, waypoints[currentindex].transform.position, speed * Time.deltaTime);
        }
         yield return null;

    }
    IEnumerator MoveFreely()
    {
        // isVisible is true only while some camera renders the sprite, so it stops moving once it
        // is off screen.
        if (this.gameObject.GetComponent<SpriteRenderer>().isVisible)
        {

            if (isleftmoving)
            {
                this.gameObject.GetComponent<SpriteRenderer>().flipX = false;

                transform.Translate(-Vector3.right * Time.deltaTime * speed, Space.World);
            }

            else
            {
                this.gameObject.GetComponent<SpriteRenderer>().flipX = true;

                transform.Translate(Vector3.right * Time.deltaTime * speed, Space.World);
            }
        }
        

        yield return null;
    }
}
