using UnityEngine;

/// <summary>
/// Moves left at speed1 units per second, independent of frame rate.
/// </summary>
public class moveMorhuhn1 : MonoBehaviour
{
    public float speed1 = 2f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(-1f, 0f, 0f) * speed1 * Time.deltaTime);
    }
}
