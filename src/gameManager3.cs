/*
 * Runs one timed round: a 95-second countdown drives the TL text, and reaching zero stops time,
 * clears every morhuhn3 and morhuhn5 bird and shows the game-over text and buttons. New touches
 * are raycast into 2D colliders, where those birds give 20 points and clocks add up to 10 seconds,
 * capped at 95. The best score is kept in PlayerPrefs as it rises, and pauseGame toggles
 * Time.timeScale between 1 and 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gameManager3 : MonoBehaviour
{
    public Text timeText;

    public Text recordText;

    public int time;

    public Text pText;
    public int points;
    public Button[] buttons;

    public soundManager5 sm5;

    public soundManager51 sm51;

    public soundManager52 sm52;

    public Text gameOverText1;

    bool gameOver;

    /// <summary>
    /// Seconds left in the round; it is reduced by each frame's deltaTime, so it may end slightly
    /// below zero.
    /// </summary>
    public float timeRemaining = 95f;

    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1f;

        time = 95;

        points = 0;

        sm51.morhuhnMusic.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // Time.deltaTime is 0 while timeScale is 0, so pausing also stops the countdown.
        timeRemaining -= Time.deltaTime;
        if (timeRemaining <= 0)
        {
            Time.timeScale = 0f;
            gameOver = true;

            sm51.morhuhnMusic.Stop();
            destroyAllMorhuhn3();
            destroyAllMorhuhn5();
        }

        // The "0,0" format rounds to whole seconds with at least two digits: 7.4 shows as "07", 95
        // as "95".
        timeText.text = "TL : " + timeRemaining.ToString("0,0") + " S";
        pText.text = "P : " + points;

        if (gameOver)
        {
            setButtonActive(true);
            gameOverText1.gameObject.SetActive(true);
            Time.timeScale = 0f;
        }
        // The same "score" key is used by gameManager, so both modes share one best score.
        if (PlayerPrefs.GetInt("score") < points)
        {
            PlayerPrefs.SetInt("score", points);
            PlayerPrefs.Save();
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            // D wipes every PlayerPrefs key, so the best score reads 0 afterwards.
            PlayerPrefs.DeleteAll();
        }

        // Every touch that began this frame is tested while time runs, allowing multi-finger hits.
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch touch = Input.GetTouch(i);
            if (touch.phase == TouchPhase.Began && Time.timeScale > 0f)
            {
                Camera cam = Camera.main;
                Vector2 pos = cam.ScreenToWorldPoint(touch.position);
                // A zero direction makes the ray test only the touched world point, giving the
                // collider under the finger, if any.
                RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);
                if (hit.collider != null)
                {
                    // Both bird tags score; clocks refill time instead.
                    if (hit.collider.tag == "morhuhn3" || hit.collider.tag == "morhuhn5")
                    {
                        Destroy(hit.collider.gameObject);

                        addPoints();

                        sm52.shot.Play();
                    }

                    else if (hit.collider.tag == "clock")
                    {
                        Destroy(hit.collider.gameObject);

                        addTime();

                        sm52.shot.Play();
                    }
                }
            }
        }
    }


    public void pauseGame()
    {
        // Exact comparisons hold because this script only sets timeScale to 1 or 0.
        if (Time.timeScale == 1f)
        {
            setButtonActive(true);
            Time.timeScale = 0f;

            sm51.morhuhnMusic.Stop();
        }
        else if (Time.timeScale == 0f)
        {
            setButtonActive(false);
            Time.timeScale = 1f;

            sm51.morhuhnMusic.Play();
        }
    }

    public void addTime()
    {
        // Time is capped at 95 seconds: at 90 a clock gives 95, at 50 it gives 60.
        if ((timeRemaining + 10f) > 95f)
        {
            timeRemaining = 95f;
        }
        else
        {
        timeRemaining += 10f;
        }
    }

    public void addPoints()
    {
        points += 20;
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
        // Reloading scene 2 builds a fresh copy of this object, so points and timeRemaining start
        // over; timeScale is global and is reset here.
        SceneManager.LoadScene(2);
        Time.timeScale = 1f;
    }
    public void goToMenu()
    {
        SceneManager.LoadScene(0);
    }

    void destroyAllMorhuhn3()
    {
        GameObject[] clones = GameObject.FindGameObjectsWithTag("morhuhn3");
        //The below code loops through the list and destroys each element 
        foreach (GameObject clone in clones)
            Destroy(clone);
    }

    void destroyAllMorhuhn5()
    {
        GameObject[] clones = GameObject.FindGameObjectsWithTag("morhuhn5");
        //The below code loops through the list and destroys each element 
        foreach (GameObject clone in clones)
            Destroy(clone);
    }
    public void exitGame()
    {
        Application.Quit();
    }

    public void Mute()
    {
        // Only volumes change, not playback, so OnSounds brings every source back at full volume.
        sm5.morhuhnSound.volume = 0f;

        sm51.morhuhnMusic.volume = 0f;

        sm52.shot.volume = 0f;
    }

    public void OnSounds()
    {
        sm5.morhuhnSound.volume = 1f;

        sm51.morhuhnMusic.volume = 1f;

        sm52.shot.volume = 1f;
    }
}
