/*
 * Builds each scene in code: Register maps build indices 0 to 4 to builder methods, and
 * SceneManager calls one of them after clearing the scene. Builders make objects through Add,
 * which puts them straight into Engine.scene, then attach the game's scripts and set their fields
 * by hand: sounds, labels, buttons, spawner prefabs and the managers the scripts call. Each button
 * takes its handler's method name, which Host's click command matches. Prefabs stay out of the
 * scene as templates, and Catcher places off-screen boxes where birds and pickups leave.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the game's five scenes in code from its scripts, wired as the scenes wire them.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// With the camera's 5-unit half height on 1280x720 pixels, the view reaches about 8.9 units
    /// either side of centre, so x = 11 is just off screen.
    /// </summary>
    const float EdgeX = 11f;
    const float Top = 6.5f;
    const float Bottom = -7f;
    // Pickups fall from Top past the screen's bottom in about four seconds.
    const float PickupGravity = 0.15f;

    public static void Register()
    {
        SceneManager.builders[0] = Menu;
        SceneManager.builders[1] = HealthMode;
        SceneManager.builders[2] = TimedMode;
        // The help screen has only its way back, which About's mainMenu serves.
        SceneManager.builders[3] = About;
        SceneManager.builders[4] = About;
    }

    static void Menu()
    {
        // Each Clickable gets a delegate bound to this menu instance and a button object named
        // after the method.
        gameMenuManager menu = Add("gameMenuManager").AddComponent<gameMenuManager>();
        Clickable(menu.startGame);
        Clickable(menu.startGame1);
        Clickable(menu.help);
        Clickable(menu.about);
        Clickable(menu.JALROFEN);
        Clickable(menu.exitGame);
        Label("maxScore").gameObject.AddComponent<maxScore>();
    }

    static void About()
    {
        Clickable(Add("About").AddComponent<About>().mainMenu);
    }

    static void HealthMode()
    {
        // The camera stays at the origin, so screen pixel (640, 360) maps to world (0, 0);
        // Camera.main takes the first active camera.
        Add("Main Camera").AddComponent<Camera>();
        soundManager sm = Add("soundManager").AddComponent<soundManager>();
        sm.morhuhnSound = Sound("morhuhnSound");
        SoundManager1 sm1 = Add("SoundManager1").AddComponent<SoundManager1>();
        sm1.morhuhnMusic = Sound("morhuhnMusic");
        SoundManager2 sm2 = Add("SoundManager2").AddComponent<SoundManager2>();
        sm2.shot = Sound("shot");
        Add("SoundManager3").AddComponent<SoundManager3>().endgame = Sound("endgame");

        gameManager gm = Add("gameManager").AddComponent<gameManager>();
        gm.sm = sm;
        gm.sm1 = sm1;
        gm.sm2 = sm2;
        gm.hpText = Label("hpText");
        gm.pText = Label("pText");
        gm.gameOverText = Label("gameOverText", "Game Over", false);
        gm.buttons = Controls(gm.restartGame, gm.goToMenu, gm.exitGame, gm.pauseGame, gm.Mute, gm.OnSounds);

        // No mover is named for this spawner; moveMorhuhn3 takes its birds right.
        birthMorhuhn left = Add("birthMorhuhn", -12f).AddComponent<birthMorhuhn>();
        // The mover goes on the prefab, so every Instantiate copy gets its own clone of it.
        left.obj = Prefab("morhuhn");
        left.obj.AddComponent<moveMorhuhn3>();
        birthMorhuhn1 right = Add("birthMorhuhn1", 13f).AddComponent<birthMorhuhn1>();
        right.obj1 = Prefab("morhuhn1");
        right.obj1.AddComponent<moveMorhuhn1>();
        // The pickup spawner sits at x 0, y Top. Only its prefab gets a Rigidbody2D, so pickups
        // fall, while birds, which have no body, are not moved by gravity.
        Add("birthHP", 0f, Top).AddComponent<birthHP>().obj15 = Prefab("HP", PickupGravity);

        // A 1x12 box at x 11 spans y -6 to 6; it is not a trigger, so overlaps reach its scripts
        // as OnCollisionEnter2D.
        morhuhnDestroy rightEdge = Catcher<morhuhnDestroy>(EdgeX, 0f, 1f, 12f, false);
        rightEdge.gm = gm;
        rightEdge.sm = sm;
        morhuhnDestroy1 leftEdge = Catcher<morhuhnDestroy1>(-EdgeX, 0f, 1f, 12f, false);
        leftEdge.gm1 = gm;
        leftEdge.sm = sm;
        // At 30 units this box is wider than the roughly 17.8-unit view. A 1x1 pickup first
        // overlaps it below y -6, which is 12.5 units down from Top; at 9.81 × 0.15 ≈ 1.47
        // units/s² that takes about 4.1 s.
        hpClean bottom = Catcher<hpClean>(0f, Bottom, 30f, 1f, false);
        bottom.gm3 = gm;
        bottom.sm = sm;
    }

    static void TimedMode()
    {
        Add("Main Camera").AddComponent<Camera>();
        soundManager5 sm5 = Add("soundManager5").AddComponent<soundManager5>();
        sm5.morhuhnSound = Sound("morhuhnSound");
        soundManager51 sm51 = Add("soundManager51").AddComponent<soundManager51>();
        sm51.morhuhnMusic = Sound("morhuhnMusic");
        soundManager52 sm52 = Add("soundManager52").AddComponent<soundManager52>();
        sm52.shot = Sound("shot");
        Add("soundManager53").AddComponent<soundManager53>().endgame = Sound("endgame");

        gameManager3 gm = Add("gameManager3").AddComponent<gameManager3>();
        gm.sm5 = sm5;
        gm.sm51 = sm51;
        gm.sm52 = sm52;
        gm.timeText = Label("timeText");
        gm.pText = Label("pText");
        gm.recordText = Label("recordText");
        gm.gameOverText1 = Label("gameOverText1", "Game Over", false);
        gm.buttons = Controls(gm.restartGame, gm.goToMenu, gm.exitGame, gm.pauseGame, gm.Mute, gm.OnSounds);

        birthMorhuhn3 left = Add("birthMorhuhn3", -12f).AddComponent<birthMorhuhn3>();
        left.obj3 = Prefab("morhuhn3");
        left.obj3.AddComponent<moveMorhuhn3>();
        birthMorhuhn5 right = Add("birthMorhuhn5", 12f).AddComponent<birthMorhuhn5>();
        right.obj5 = Prefab("morhuhn5");
        right.obj5.AddComponent<moveMorhuhn5>();
        Add("birthTime", 0f, Top).AddComponent<birthTime>().obj15 = Prefab("clock", PickupGravity);

        // morhuhnDestroy3's gm3 is a gameManager, which this scene has not; nothing reads it.
        Catcher<morhuhnDestroy5>(EdgeX, 0f, 1f, 12f, true).sm5 = sm5;
        // Both edge boxes in this scene are triggers, so overlaps arrive as OnTriggerEnter2D
        // instead.
        Catcher<morhuhnDestroy3>(-EdgeX, 0f, 1f, 12f, true).sm55 = sm5;
        cleanTime bottom = Catcher<cleanTime>(0f, Bottom, 30f, 1f, false);
        bottom.gm3 = gm;
        bottom.sm5 = sm5;
    }

    // The buttons that pause and game over show, then the three that are always shown.
    static Button[] Controls(Action restartGame, Action goToMenu, Action exitGame, Action pauseGame, Action Mute, Action OnSounds)
    {
        // Creation order is scene order and so screen order: the buttons line reads pauseGame Mute
        // OnSounds, then the three returned buttons once they are shown.
        Clickable(pauseGame);
        Clickable(Mute);
        Clickable(OnSounds);
        return new[] { Clickable(restartGame, false), Clickable(goToMenu, false), Clickable(exitGame, false) };
    }

    /// <summary>
    /// Every object made here joins Engine.scene at once, so it is started, updated, hit and shown;
    /// Prefab does not call this, which keeps prefabs out of the scene.
    /// </summary>
    static GameObject Add(string name, float x = 0f, float y = 0f)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(x, y, 0f);
        Engine.scene.Add(go);
        return go;
    }

    // A button is named after its handler.
    static Button Clickable(Action onClick, bool shown = true)
    {
        // The name is the handler method's own, so it depends on which method is passed, not on
        // the Controls parameter it came through.
        GameObject go = Add(onClick.Method.Name);
        go.SetActive(shown);
        Button button = go.AddComponent<Button>();
        button.onClick = onClick;
        return button;
    }

    static Text Label(string name, string text = "", bool shown = true)
    {
        GameObject go = Add(name);
        go.SetActive(shown);
        Text label = go.AddComponent<Text>();
        label.text = text;
        return label;
    }

    static AudioSource Sound(string name)
    {
        return Add(name).AddComponent<AudioSource>();
    }

    // A bird or pickup with a 1x1 box; kept out of the scene, so only its copies play.
    static GameObject Prefab(string tag, float gravityScale = 0f)
    {
        // The tag equals the name, and Instantiate copies it, so spawned copies can be found by
        // tag.
        GameObject prefab = new GameObject(tag) { tag = tag };
        prefab.AddComponent<Collider2D>();
        if (gravityScale > 0f)
        {
            prefab.AddComponent<Rigidbody2D>().gravityScale = gravityScale;
        }
        return prefab;
    }

    // An edge catcher beyond the screen, with a box of its own.
    static T Catcher<T>(float x, float y, float width, float height, bool isTrigger) where T : Component, new()
    {
        GameObject go = Add(typeof(T).Name, x, y);
        Collider2D box = go.AddComponent<Collider2D>();
        box.size = new Vector2(width, height);
        box.isTrigger = isTrigger;
        return go.AddComponent<T>();
    }
}
