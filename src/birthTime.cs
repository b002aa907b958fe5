/*
 * Every timeDelay15 seconds of game time, clones obj15 at a random x between minPos15 and
 * maxPos15, keeping this object's y, z and rotation.
 */
using UnityEngine;

public class birthTime : MonoBehaviour
{
    public GameObject obj15;

    private float timer15;
    public float minPos15 = -9f;
    public float maxPos15 = 9f;
    /// <summary>
    /// With the default 15, a clone appears about every fifteen seconds of unpaused play, at any x
    /// from -9 to 9.
    /// </summary>
    public float timeDelay15 = 15f;
    // Use this for initialization
    void Start()
    {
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
