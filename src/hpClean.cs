using UnityEngine;

/// <summary>
/// Removes health pickups that reach this collider without restoring health.
/// </summary>
public class hpClean : MonoBehaviour
{
    public gameManager gm3;

    public soundManager sm;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.tag == "HP")
        {
            Destroy(coll.gameObject);

            sm.morhuhnSound.Play();
        }
    }
}
