using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Button handler holder for the about screen; mainMenu returns to the scene at build index 0.
/// </summary>
public class About : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void mainMenu()
    {
        SceneManager.LoadScene(0);
    }
}
