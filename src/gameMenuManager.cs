/*
 * Button handlers for the main menu: each loads a scene by build index, quits, or opens a web page
 * in the system browser. Scenes 1 and 2 are those gameManager and gameManager3 reload on restart;
 * 3 and 4 are help and about.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameMenuManager : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void JALROFEN()
    {
		
        Application.OpenURL("https://www.youtube.com/channel/CHANNEL_ID");
    }
    public void startGame()
    {

        SceneManager.LoadScene(1);
    }

	public void startGame1()
	{
		
	SceneManager.LoadScene(2);
	}
    public void help()
    {

        SceneManager.LoadScene(3);
    }
    public void exitGame()
    {
        Application.Quit();
    }

    public void about()
    {

        SceneManager.LoadScene(4);
    }
}
