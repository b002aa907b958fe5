using UnityEngine;


/// <summary>
/// Holds the background music source that gameManager plays, stops on pause and mutes.
/// </summary>
public class SoundManager1 : MonoBehaviour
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
