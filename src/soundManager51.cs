using UnityEngine;

/// <summary>
/// Holds the timed mode music, stopped on pause and game over.
/// </summary>
public class soundManager51 : MonoBehaviour
{
    public AudioSource morhuhnMusic;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
