/*
 * Keeps one looping sound, taken from the ship's nearest planet, in this object's AudioSource. It
 * switches that sound on and off by muting rather than stopping, so playback keeps its place in
 * the loop. guiLight shows whether a clip is held and is refreshed every frame.
 */
using UnityEngine;

public class Spur : MonoBehaviour
{
    public GameObject ship;

    public GameObject guiLight;

    private AudioSource audioSpur;

    void Start()
    {
        audioSpur = gameObject.GetComponent<AudioSource>();
    }

    void Update()
    {
        if (audioSpur.clip == null)
        {
            guiLight.SetActive(false);
        }
        else
        {
            guiLight.SetActive(true);
        }
    }

    public void SaveAudio()
    {
        // Only an empty slot is filled; a stored sound stays until DeleteAudio.
        if (audioSpur.clip == null)
        {
            audioSpur.clip = ship.GetComponent<SoundManager>().allSounds[ship.GetComponent<Ship>().nearestPlanet.GetComponent<Planet>().audioNmbr];
            audioSpur.pitch = ship.GetComponent<Ship>().audioShip.pitch;
            audioSpur.loop = true;
            audioSpur.mute = true;
            // The clip starts muted, so PlayAudio only needs to unmute it.
            audioSpur.Play();
        }
    }

    public void PlayAudio()
    {
        audioSpur.mute = false;
    }

    public void StopAudio()
    {
        audioSpur.mute = true;
    }

    public void DeleteAudio()
    {
        audioSpur.clip = null;
    }
}
