using UnityEngine;

/// <summary>
/// Holds the tap sound for the timed mode.
/// </summary>
public class soundManager52 : MonoBehaviour
{
    public AudioSource shot;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
