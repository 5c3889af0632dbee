/*
 * Moves this object's transform from keyboard input every frame. With left Shift held, each arrow
 * press steps exactly one world unit; otherwise held arrows move MoveSpeed units per frame.
 */
using UnityEngine;

/// <summary>
/// Arrow keys to move sprite,
/// Shift to align in grid
/// Space to return to origin
/// P to disable movement
/// Q to set as inactive
/// Escape to quit
/// </summary>
public class SpriteMover : MonoBehaviour
{
    Transform tf;
    public float MoveSpeed = 1f;
    public GameObject hero;

    void Start()
    {
        tf = GetComponent<Transform>();
    }

    void Update ()
    {
        // GetKeyDown fires once per press, so a tap moves one unit whatever MoveSpeed is, and any
        // fractional offset in the position is kept.
        if(Input.GetKey(KeyCode.LeftShift))
        {
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                tf.position += Vector3.up;
            }
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                tf.position -= Vector3.up;
            }
            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                tf.position += Vector3.right;
            }
            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                tf.position -= Vector3.right;
            }
        }
        else
        {
            // The step is per frame and not scaled by Time.deltaTime, so distance per second grows
            // with frame rate; opposite arrows held together cancel.
            if(Input.GetKey(KeyCode.UpArrow))
            {
                tf.position += (Vector3.up * MoveSpeed);
            }
            if(Input.GetKey(KeyCode.DownArrow))
            {
                tf.position -= (Vector3.up * MoveSpeed);
            }
            if(Input.GetKey(KeyCode.RightArrow))
            {
                tf.position += (Vector3.right * MoveSpeed);
            }
            if(Input.GetKey(KeyCode.LeftArrow))
            {
                tf.position -= (Vector3.right * MoveSpeed);
            }
        }
        // This runs after the arrow moves, so holding Space pins the object at the origin even
        // with arrows held.
        if(Input.GetKey(KeyCode.Space))
        {
            tf.position = Vector3.zero;
        }
        if(Input.GetKeyDown(KeyCode.P))
        {
            // A disabled component gets no more Update calls, so none of these keys work until
            // ReenableMovement enables it again.
            gameObject.GetComponent<SpriteMover>().enabled = false;
        }
        if(Input.GetKeyDown(KeyCode.Q))
        {
            hero.SetActive(false);
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // This has no effect when playing inside the Unity editor.
            Application.Quit();
        }
    }
}
