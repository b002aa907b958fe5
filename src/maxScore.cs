using UnityEngine;
using UnityEngine.UI;

public class maxScore : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Re-reads the saved best each frame, so it updates right after a save or a wipe.
        GetComponent<Text>().text = PlayerPrefs.GetInt("score").ToString();
    }
}
