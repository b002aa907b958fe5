using UnityEngine;

/// <summary>
/// Trigger at one edge of the timed mode; removes morhuhn5 birds with no penalty.
/// </summary>
public class morhuhnDestroy3 : MonoBehaviour
{
    public gameManager gm3;

    public soundManager5 sm55;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Trigger, not collision, so birds pass through without physical contact.
    /// </summary>
    void OnTriggerEnter2D(Collider2D coll3)
    {
        if (coll3.gameObject.tag == "morhuhn5")
        {
            Destroy(coll3.gameObject);


            sm55.morhuhnSound.Play();
        }
    }
}
