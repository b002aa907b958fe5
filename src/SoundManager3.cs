using UnityEngine;

public class SoundManager3 : MonoBehaviour
{
    /// <summary>
    /// Holds an end-of-game audio source; no shown code plays it.
    /// </summary>
    public AudioSource endgame;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
