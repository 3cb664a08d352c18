/*
 * Exposes a public End method that quits the running application.
 */
using UnityEngine;

public class Endgame : MonoBehaviour
{
    public void End()
    {
        Application.Quit();
    }
}
