using UnityEngine;

/// <summary>
/// Moves left, away from the right-edge spawner, at speed5 units per second.
/// </summary>
public class moveMorhuhn5 : MonoBehaviour
{
    public float speed5 = 2f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(-1f, 0f, 0f) * speed5 * Time.deltaTime);
    }
}
