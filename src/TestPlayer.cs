/*
 * Moves this object one unit per key press and cycles its sprite color on Space, only on the copy
 * this client has authority over.
 */
using Mirror;
using UnityEngine;

public class TestPlayer : NetworkBehaviour
{
    /// <summary>
    /// Collects the presses of one frame, then is cleared after the Translate call.
    /// </summary>
    private Vector3 movement = new Vector3(0f, 0f);
    private float colorValue;

    [Client]
    private void Update()
    {
        // Copies owned by other players return here, so they ignore local input.
        if (!hasAuthority) { return; }

        // GetKeyDown fires once per press, so holding W moves one unit, and W with S cancels out.
        if (Input.GetKeyDown(KeyCode.W)) { movement += new Vector3(0f, 1f); }
        if (Input.GetKeyDown(KeyCode.S)) { movement += new Vector3(0f, -1f); }
        if (Input.GetKeyDown(KeyCode.A)) { movement += new Vector3(-1f, 0f); }
        if (Input.GetKeyDown(KeyCode.D)) { movement += new Vector3(1f, 0f); }

        transform.Translate(movement);
        movement = new Vector3(0f, 0f);

        if (Input.GetKeyDown(KeyCode.Space))
        {
            colorValue += 1;
            // Cycles 1, 2, 3, 4, 0: from 4, adding 1 gives 5, which wraps to 0 and shows white.
            if (colorValue >= 5) { colorValue = 0; }

            if (colorValue == 1) { GetComponent<SpriteRenderer>().color = Color.red; }
            else if (colorValue == 2) { GetComponent<SpriteRenderer>().color = Color.blue; }
            else if (colorValue == 3) { GetComponent<SpriteRenderer>().color = Color.yellow; }
            else if (colorValue == 4) { GetComponent<SpriteRenderer>().color = Color.green; }
            else if (colorValue == 0) { GetComponent<SpriteRenderer>().color = Color.white; }
        }

        if (Input.GetKeyDown(KeyCode.Escape)) { Application.Quit(); }
    }
}
