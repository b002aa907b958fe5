using UnityEngine;

/// <summary>
/// Edge catcher for the health mode: each escaped morhuhn costs ten health.
/// </summary>
public class morhuhnDestroy : MonoBehaviour
{
    public gameManager gm;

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
        if (coll.gameObject.tag == "morhuhn")
        {
            Destroy(coll.gameObject);

            // Health drops once per collision; the bird is destroyed first so it cannot collide
            // again.
            gm.loseHP();

            sm.morhuhnSound.Play();
        }
    }
}
