using UnityEngine;

/// <summary>
/// Same as morhuhnDestroy but for birds tagged morhuhn1.
/// </summary>
public class morhuhnDestroy1 : MonoBehaviour
{
    public gameManager gm1;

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
        if (coll.gameObject.tag == "morhuhn1")
        {
            Destroy(coll.gameObject);

            // Each escape costs ten health through the shared game manager.
            gm1.loseHP();

            sm.morhuhnSound.Play();
        }
    }
}
