/*
 * Fills Host.buildSettings with scene builders: index 0 builds the main menu and each of 1 to 50
 * runs the same Level builder. Host calls a builder when a queued load begins a frame, after the
 * old objects are gone, and that frame then runs Awake and Start on the new scripts in creation
 * order, so the AudioManager that Audio makes first comes before the rest. Fields are set directly
 * or, for numbered ones, by reflection on the field name.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build settings: scene 0 is the main menu and 1 to 50 are the levels. Each builder makes the
/// scene's objects, adds the scripts and sets their fields as the Inspector would. The art is
/// missing: each clip is a placeholder named after its field.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Host.buildSettings[0] = Menu;
        for (int i = 1; i <= 50; i++)
        {
            Host.buildSettings[i] = Level;
        }
    }

    public static void Menu()
    {
        Audio();
        LevelPageSlider slider = new GameObject("LevelPages").AddComponent<LevelPageSlider>();
        slider.MovedLeftpos = Marker("MovedLeftpos", -20, 0);
        slider.MovedRightpos = Marker("MovedRightpos", 20, 0);
        slider.TargetResetPos = Marker("TargetResetPos", 0, 0);
        slider.TargetUpPos = Marker("TargetUpPos", 0, 10);
        slider.MainTarget = Marker("Panel", 0, 0);
        // Fields Target1 to Target5 are looked up by name; if one is absent GetField returns null
        // and SetValue throws. Pages 2 to 5 sit at x 20, the same spot as MovedRightpos.
        for (int i = 1; i <= 5; i++)
        {
            // The first page in view, the others parked on the right.
            typeof(LevelPageSlider).GetField("Target" + i).SetValue(slider, Marker("Page" + i, i == 1 ? 0 : 20, 0));
        }
        slider.Left_button = new GameObject("LeftArrow");
        slider.Right_button = new GameObject("RightArrow");
        slider.LerpSpeed = 0.1f;

        LevelPageUnlocker unlocker = new GameObject("LevelButtons").AddComponent<LevelPageUnlocker>();
        // Buttons 2 to 50 only, 49 in all, each stored in the unlocker's field of the same name.
        for (int i = 2; i <= 50; i++)
        {
            // Locked in the scene, as LevelPageUnlocker needs.
            Button button = new GameObject("Button_" + i).AddComponent<Button>();
            button.interactable = false;
            typeof(LevelPageUnlocker).GetField("Button_" + i).SetValue(unlocker, button);
        }
    }

    public static void Level()
    {
        Audio();
        ButtonHandler handler = new GameObject("Canvas").AddComponent<ButtonHandler>();
        handler.Lvl_No = new GameObject("LevelText").AddComponent<Text>();
        handler.Pause_Menu = new GameObject("PauseMenu");
        // Tagged gives each object a tag equal to its name, which FindGameObjectWithTag matches
        // while the object is active.
        Tagged("ScoreManager").AddComponent<ScoreHandler>();
        GameObject player = Tagged("Player");
        player.AddComponent<PlayerControl>();
        Tagged("Enemy").AddComponent<EnemyRaycastAttack>();

        CamFollow cam = new GameObject("Main Camera").AddComponent<CamFollow>();
        cam.transform.position = new Vector3(0, 3.5f, -12);
        cam.Player = player;
        cam.SmoothTimeX = 0.2f;
        cam.SmoothTimeY = 0.2f;

        Drone drone = new GameObject("Drone").AddComponent<Drone>();
        drone.transform.position = new Vector3(0, 5, 0);
    }

    static void Audio()
    {
        AudioManager audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        audio.SFX_Source = new GameObject("SFX").AddComponent<AudioSource>();
        audio.Music_Source = new GameObject("Music").AddComponent<AudioSource>();
        audio.Music_Source.clip = new AudioClip { name = "Music" };
        audio.Player_Audio = new GameObject("PlayerAudio").AddComponent<AudioSource>();
        audio.Enemy_Audio = new GameObject("EnemyAudio").AddComponent<AudioSource>();
        // GetFields lists the public fields, so each public AudioClip field gets a placeholder
        // named after itself; the music source's own clip is set separately above.
        foreach (FieldInfo field in typeof(AudioManager).GetFields())
        {
            if (field.FieldType == typeof(AudioClip))
            {
                field.SetValue(audio, new AudioClip { name = field.Name });
            }
        }
        audio.Music_Switcher = 1;
        audio.SFX_Switcher = 1;
    }

    static GameObject Marker(string name, float x, float y)
    {
        GameObject marker = new GameObject(name);
        marker.transform.position = new Vector3(x, y, 0);
        return marker;
    }

    /// <summary>
    /// Name and tag are one string, so these tags also name the objects for show, click and set.
    /// </summary>
    static GameObject Tagged(string name)
    {
        GameObject tagged = new GameObject(name);
        tagged.tag = name;
        return tagged;
    }
}
