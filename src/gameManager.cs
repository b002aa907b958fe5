/*
 * Runs one health-based round: HP starts at 100 and each frame it is checked, drawn with the
 * points, and compared with the stored best score. New touches are raycast into 2D colliders,
 * where tagged birds give points and HP pickups restore health, while bird collisions elsewhere
 * call loseHP. At zero HP the round stops by setting Time.timeScale to 0, which also blocks
 * touches, and shows the buttons and game-over text; pauseGame toggles the same scale and buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class gameManager : MonoBehaviour
{
    public Text hpText; 
    public int hp;
	public Text pText;
	public int points;
    public Button[] buttons;

    public soundManager sm;

    public SoundManager1 sm1;

    public SoundManager2 sm2;
    public Text gameOverText;
    bool gameOver;
    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1f;
        hp = 100;
		points = 0;

        sm1.morhuhnMusic.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // Clamping keeps the text from showing negative health: at 5 HP, loseHP gives -5, which is
        // set back to 0 before it is drawn.
        if (hp <= 0)
        {
            hp = 0;
            gameOver = true;

            sm1.morhuhnMusic.Stop();
            destroyAllMorhuhn();
            destroyAllMorhuhn1();
        }
        hpText.text = "HP : " + hp + " %";
		pText.text = "P : " + points;
        if(gameOver)
        {
            setButtonActive(true);
            gameOverText.gameObject.SetActive(true);
            Time.timeScale = 0f;
        }
        // The best score is written as soon as points pass it, so it is kept even if the round is
        // left early; GetInt returns 0 when the key is absent.
        if (PlayerPrefs.GetInt("score") < points)
        {
            PlayerPrefs.SetInt("score", points);
            PlayerPrefs.Save();
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            // D wipes every PlayerPrefs key, so the stored best score reads as 0 afterwards.
            PlayerPrefs.DeleteAll();
        }
        // New touches count only while time runs; several fingers can hit several birds at once.
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch touch = Input.GetTouch(i);
            if (touch.phase == TouchPhase.Began && Time.timeScale > 0f)
            {
                Camera cam = Camera.main;
                Vector2 pos = cam.ScreenToWorldPoint(touch.position);
                // A zero direction makes the ray test only the touched world point, returning the
                // collider under the finger, if any.
                RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);
                    if (hit.collider != null)
                    {
                        if (hit.collider.tag == "morhuhn" || hit.collider.tag == "morhuhn1")
                        {
                            Destroy(hit.collider.gameObject);

                        addPoints();

                        sm2.shot.Play();
                    }

                    else if (hit.collider.tag == "HP")
                    {
                        Destroy(hit.collider.gameObject);

                        addHP();

                        sm2.shot.Play();
                    }
                }
            }
        }
    }

    public void pauseGame()
    {
        // Exact comparisons hold because this script only ever sets timeScale to 1 or 0.
        if (Time.timeScale == 1f)
        {
            setButtonActive(true);
            Time.timeScale = 0f;

            sm1.morhuhnMusic.Stop();
        }
        else if (Time.timeScale == 0f)
        {
            setButtonActive(false);
            Time.timeScale = 1f;

            sm1.morhuhnMusic.Play();
        }
    }

    public void loseHP()
    {
        hp -= 10;
    }

    public void addHP()
    {
        // Health is capped at 100: at 95 a pickup gives 100, not 105.
        if( (hp + 10) > 100)
        {
            hp = 100;
        }
        else
        {
        hp+=10;
        }
    }

    public void addPoints ()
	{
            points +=20;
	}

    public void setButtonActive(bool active)
    {
        foreach (Button button in buttons)
        {
            button.gameObject.SetActive(active);
        }
    }
    public void restartGame()
    {
        SceneManager.LoadScene(1);
        // timeScale is global and outlives the scene load, so the 0 left by game over or pause
        // must be reset here.
        Time.timeScale = 1f;
    }
    public void goToMenu()
    {
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Destroys every object tagged morhuhn.
    /// </summary>
    void destroyAllMorhuhn()
    {
        GameObject[] clones = GameObject.FindGameObjectsWithTag("morhuhn");
        //The below code loops through the list and destroys each element   
        foreach (GameObject clone in clones)
            Destroy(clone);
    }

    void destroyAllMorhuhn1()
    {
        GameObject[] clones = GameObject.FindGameObjectsWithTag("morhuhn1");
        foreach (GameObject clone in clones)
            Destroy(clone);
    }
    public void exitGame()
    {
        Application.Quit();
    }

    public void Mute()
    {
        // Only volumes change, not playback, so music keeps its position and OnSounds brings
        // everything back at full volume.
        sm.morhuhnSound.volume = 0f;

        sm1.morhuhnMusic.volume = 0f;

        sm2.shot.volume = 0f;
    }

    public void OnSounds()
    {
        sm.morhuhnSound.volume = 1f;

        sm1.morhuhnMusic.volume = 1f;

        sm2.shot.volume = 1f;
    }
}
