using UnityEngine;

/// <summary>
/// Removes clock pickups that reach this collider without giving time.
/// </summary>
public class cleanTime : MonoBehaviour
{
    public gameManager3 gm3;

    public soundManager5 sm5;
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
        // Only objects tagged clock are removed; other collisions are ignored.
        if (coll.gameObject.tag == "clock")
        {
            Destroy(coll.gameObject);

            sm5.morhuhnSound.Play();
        }
    }
}
