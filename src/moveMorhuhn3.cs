using UnityEngine;

/// <summary>
/// Moves right, away from the left-edge spawner, at speed3 units per second.
/// </summary>
public class moveMorhuhn3 : MonoBehaviour
{
    public float speed3 = 2f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(1f, 0f, 0f) * speed3 * Time.deltaTime);
    }
}
