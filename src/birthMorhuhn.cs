/*
 * Every timeDelay seconds, clones obj at a random x between minPos and maxPos and a random
 * whole-number height, keeping this object's z and rotation.
 */
using UnityEngine;

public class birthMorhuhn : MonoBehaviour
{
    public GameObject obj;

    private float timer;
    public float minPos = -12.3f;
    public float maxPos = -12;
    public float timeDelay = 1.5f;
    // Use this for initialization
    void Start()
    {
        timer = timeDelay;
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            // The int overload of Random.Range excludes its maximum, so y is one of -2, -1, 0, 1
            // or 2.
            Vector3 pos = new Vector3(Random.Range(minPos, maxPos), Random.Range(-2, 3), transform.position.z);
            Instantiate(obj, pos, transform.rotation);
            timer = timeDelay;
        }
    }
}
