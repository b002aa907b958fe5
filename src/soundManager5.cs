using UnityEngine;

/// <summary>
/// Holds the edge-removal sound for the timed mode.
/// </summary>
public class soundManager5 : MonoBehaviour
{
    public AudioSource morhuhnSound;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
