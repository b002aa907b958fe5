using UnityEngine;

/// <summary>
/// Holds an end-of-game audio source; no shown code plays it.
/// </summary>
public class soundManager53 : MonoBehaviour
{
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
