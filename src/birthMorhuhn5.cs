/*
 * Every timeDelay5 seconds, clones obj5 at a random x between minPos5 and maxPos5 and a
 * whole-number y from -2 to 2, keeping this object's z.
 */
using UnityEngine;

public class birthMorhuhn5 : MonoBehaviour
{
    public GameObject obj5;

    private float timer5;
    public float minPos5 = 12.3f;
    public float maxPos5 = 12;
    public float timeDelay5 = 2f;
    // Use this for initialization
    void Start()
    {
        timer5 = timeDelay5;
    }

    // Update is called once per frame
    void Update()
    {
        timer5 -= Time.deltaTime;
        // The timer is reset after each spawn, so each Update creates at most one clone.
        if (timer5 <= 0)
        {
            Vector3 pos5 = new Vector3(Random.Range(minPos5, maxPos5), Random.Range(-2, 3), transform.position.z);
            Instantiate(obj5, pos5, transform.rotation);
            timer5 = timeDelay5;
        }
    }
}
