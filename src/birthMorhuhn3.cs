/*
 * Every timeDelay3 seconds, clones obj3 at a random x between minPos3 and maxPos3 and a
 * whole-number y from -2 to 2, keeping this object's z.
 */
using UnityEngine;

public class birthMorhuhn3 : MonoBehaviour
{
    public GameObject obj3;

    private float timer3;
    public float minPos3 = -12.3f;
    public float maxPos3 = -12;
    public float timeDelay3 = 2f;
    // Use this for initialization
    void Start()
    {
        timer3 = timeDelay3;
    }

    // Update is called once per frame
    void Update()
    {
        // Time.deltaTime is 0 while timeScale is 0, so during pause or game over the countdown
        // stops and nothing spawns.
        timer3 -= Time.deltaTime;
        if (timer3 <= 0)
        {
            Vector3 pos3 = new Vector3(Random.Range(minPos3, maxPos3), Random.Range(-2, 3), transform.position.z);
            Instantiate(obj3, pos3, transform.rotation);
            timer3 = timeDelay3;
        }
    }
}
