using UnityEngine;


/// <summary>
/// Holds the sound played when a bird or pickup leaves the screen.
/// </summary>
public class soundManager : MonoBehaviour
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
