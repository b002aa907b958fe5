using UnityEngine;

public class SoundManager2 : MonoBehaviour
{
    /// <summary>
    /// Tap sound that gameManager plays whenever a bird or pickup is hit.
    /// </summary>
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
