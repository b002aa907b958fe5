/*
 * Every timeDelay15 seconds of game time, clones obj15 at a random x between minPos15 and
 * maxPos15, keeping this object's y, z and rotation.
 */
using UnityEngine;

public class birthHP : MonoBehaviour
{
    public GameObject obj15;

    private float timer15;
    public float minPos15 = -8f;
    public float maxPos15 = 8f;
    public float timeDelay15 = 5f;
    // Use this for initialization
    void Start()
    {
        // Starting the timer full makes the first spawn wait one whole delay, five seconds by
        // default.
        timer15 = timeDelay15;
    }

    // Update is called once per frame
    void Update()
    {
        timer15 -= Time.deltaTime;
        if (timer15 <= 0)
        {
            Vector3 pos15 = new Vector3(Random.Range(minPos15, maxPos15), transform.position.y, transform.position.z);
            Instantiate(obj15, pos15, transform.rotation);
            timer15 = timeDelay15;
        }
    }
}
