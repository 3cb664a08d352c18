/*
 * Tags an object as a planet and holds its audioNmbr, which the tests use to index
 * SoundManager.allSounds.
 */
using UnityEngine;

public class Planet : MonoBehaviour
{
    public int audioNmbr;
}
