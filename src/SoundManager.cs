using UnityEngine;

public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// Indexed by a planet's audioNmbr in Spur.SaveAudio, so numbers must stay below the array
    /// length.
    /// </summary>
    public AudioClip[] allSounds = new AudioClip[20];
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
