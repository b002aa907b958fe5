/*
 * Every timeDelay1 seconds, clones obj1 at a random x between the two bounds and a whole-number y
 * from -2 to 2, keeping this object's z and rotation.
 */
using UnityEngine;

public class birthMorhuhn1 : MonoBehaviour
{
    public GameObject obj1;

    private float timer1;
    public float minPos1 = 13.5f;
    public float maxPos1 = 12.5f;
    public float timeDelay1 = 1.5f;
    // Use this for initialization
    void Start()
    {
        timer1 = timeDelay1;
    }

    // Update is called once per frame
    void Update()
    {
        timer1 -= Time.deltaTime;
        if (timer1 <= 0)
        {
            Vector3 pos1 = new Vector3(Random.Range(minPos1, maxPos1), Random.Range(-2, 3), transform.position.z);
            Instantiate(obj1, pos1, transform.rotation);
            // Resetting to the full delay drops any overshoot below zero, so gaps between spawns
            // are never shorter than timeDelay1.
            timer1 = timeDelay1;
        }
    }
}
