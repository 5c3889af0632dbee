/*
 * Re-enables the sibling SpriteMover on a P press, but only when it was already seen disabled on
 * an earlier frame.
 */
using UnityEngine;

public class ReenableMovement : MonoBehaviour
{
    SpriteMover move;
    bool wasDisabled;

    void Start()
    {
        move = GetComponent<SpriteMover>();
    }

    void Update()
    {
        if (wasDisabled && Input.GetKeyDown(KeyCode.P))
        {
            move.enabled = true;
        }
        wasDisabled = !move.enabled;
    }
}
