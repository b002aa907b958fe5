using UnityEngine;

/// <summary>
/// Trigger at the other edge; removes morhuhn3 birds with no score change.
/// </summary>
public class morhuhnDestroy5 : MonoBehaviour
{
    public soundManager5 sm5;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D coll5)
    {
        if (coll5.gameObject.tag == "morhuhn3")
        {
            Destroy(coll5.gameObject);

            sm5.morhuhnSound.Play();
        }
    }
}
