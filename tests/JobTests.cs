/*
 * Drives the game's scripts in-process. Each test loads a scene by build index, advances frames
 * with Host.Frame, and reaches components by object name through Program.Find. It then asserts on
 * audio sources, PlayerPrefs, transforms and UI state. xUnit builds a fresh instance for every
 * test, so the constructor resets the static engine state each time, and the assembly attribute
 * keeps tests from running at once. Some tests redirect Console.Error to count or forbid logged
 * lines.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job, then the rules the jobs rest on, through the example's build settings: scenes
/// load and frames run as in the start, and the tests click and set what a player and the
/// Inspector would. The engine's state is static, so each test starts clean.
/// </summary>
public class JobTests
{
    public JobTests()
    {
        // Several tests assert first-run defaults and saved progress, so prefs left by an earlier
        // test would change their results.
        PlayerPrefs.DeleteAll();
        // Pause and the time-stop tests leave the time scale at 0.
        Time.timeScale = 1;
        foreach (string axis in new[] { "Vertical", "Horizontal", "Trigger", "Horizontal2" })
        {
            // The drone tests set these axes, and the values would otherwise carry into the next
            // test.
            Input.SetAxis(axis, 0);
        }
        Scenes.Register();
    }

    /// <summary>
    /// One frame runs after the load, so the assertions see the scene after its first update, e.g.
    /// menu music already playing.
    /// </summary>
    static void Load(int scene)
    {
        SceneManager.LoadScene(scene);
        Host.Frame();
    }

    /// <summary>
    /// Looks the object up by name in the loaded scene and returns its component of type T.
    /// </summary>
    static T Get<T>(string name)
    {
        return Program.Find(name).GetComponent<T>();
    }

    static float X(string name)
    {
        return Program.Find(name).transform.position.x;
    }

    // Sound settings at scene start.
    [Fact]
    public void MenuTurnsSoundOnFirstAndThenKeepsTheSavedChoice()
    {
        // On a clean first run both switches are saved as 1, music plays, and the button click
        // plays at full SFX volume.
        Load(0);
        AudioManager audio = Get<AudioManager>("AudioManager");
        Assert.Equal(1, PlayerPrefs.GetInt("Music_Switcher"));
        Assert.Equal(1, PlayerPrefs.GetInt("SFX_Switcher"));
        Assert.True(audio.Music_Source.isPlaying);
        Assert.Equal(1, audio.SFX_Source.volume);
        Assert.Same(audio.Simple_Button, audio.SFX_Source.clip);
        Assert.True(audio.SFX_Source.isPlaying);

        // Both switches are turned off, then the test goes through level 1 and back to the menu to
        // show that the saved -1 survives scene loads.
        audio.Music_On_Off();
        audio.SFX_On_Off();
        Load(1);
        Load(0);
        // The component is fetched again because the earlier one belonged to the scene that was
        // unloaded.
        audio = Get<AudioManager>("AudioManager");
        Assert.Equal(-1, PlayerPrefs.GetInt("Music_Switcher"));
        Assert.Equal(-1, PlayerPrefs.GetInt("SFX_Switcher"));
        Assert.False(audio.Music_Source.isPlaying);
        Assert.Equal(0, audio.SFX_Source.volume);
    }

    [Fact]
    public void LevelStartAppliesSavedOffValues()
    {
        // Off values are preset before a level loads, so level scenes are checked to read the
        // saved choice too.
        PlayerPrefs.SetInt("Music_Switcher", -1);
        PlayerPrefs.SetInt("SFX_Switcher", -1);
        Load(3);
        AudioManager audio = Get<AudioManager>("AudioManager");
        Assert.Equal(0, audio.SFX_Source.volume);
        Assert.False(audio.SFX_Source.isPlaying);
        Assert.False(audio.Music_Source.isPlaying);
    }

    // Music on/off.
    [Fact]
    public void MusicSwitchFlipsPlaysAndSaves()
    {
        Load(0);
        AudioManager audio = Get<AudioManager>("AudioManager");
        // Each call flips the saved value between 1 and -1 and starts or stops the music to match.
        audio.Music_On_Off();
        Assert.False(audio.Music_Source.isPlaying);
        Assert.Equal(-1, PlayerPrefs.GetInt("Music_Switcher"));
        audio.Music_On_Off();
        Assert.True(audio.Music_Source.isPlaying);
        Assert.Equal(1, PlayerPrefs.GetInt("Music_Switcher"));
    }

    // Sound effects on/off.
    [Fact]
    public void SfxSwitchFlipsSavesAndSetsVolume()
    {
        Load(0);
        AudioManager audio = Get<AudioManager>("AudioManager");
        audio.SFX_On_Off();
        Assert.Equal(0, audio.SFX_Source.volume);
        Assert.Equal(-1, PlayerPrefs.GetInt("SFX_Switcher"));
        // The source is stopped first, so the isPlaying check below proves that switching SFX on
        // plays a sound and is not the start-up click still running.
        audio.SFX_Source.Stop();
        audio.SFX_On_Off();
        Assert.Equal(1, audio.SFX_Source.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("SFX_Switcher"));
        Assert.True(audio.SFX_Source.isPlaying);
    }

    // Button sounds.
    [Fact]
    public void ButtonSoundsPlayTheirClip()
    {
        Load(0);
        AudioManager audio = Get<AudioManager>("AudioManager");
        // Stopping first makes isPlaying reflect only this button call.
        audio.SFX_Source.Stop();
        audio.Special_SFX_Button();
        Assert.Same(audio.Special_Button, audio.SFX_Source.clip);
        Assert.True(audio.SFX_Source.isPlaying);
        audio.Simple_SFX_Button();
        Assert.Same(audio.Simple_Button, audio.SFX_Source.clip);
    }

    // Player and enemy sounds.
    [Fact]
    public void CharacterSoundsPlayTheirClips()
    {
        Load(1);
        AudioManager audio = Get<AudioManager>("AudioManager");
        Assert.Same(Get<PlayerControl>("Player"), audio.Player_Script);
        Assert.Same(Get<EnemyRaycastAttack>("Enemy"), audio.Enemy_Script);
        // Each row pairs a sound method with the source and clip it must use: player sounds share
        // Player_Audio, enemy sounds share Enemy_Audio.
        foreach ((Action play, AudioSource source, AudioClip clip) in new (Action, AudioSource, AudioClip)[]
        {
            (audio.Player_Attack, audio.Player_Audio, audio.Player_Attack_clip),
            (audio.Player_Hurt, audio.Player_Audio, audio.Player_Hurt_clip),
            (audio.Player_Dead, audio.Player_Audio, audio.Player_Dead_clip),
            (audio.Enemy_Attack, audio.Enemy_Audio, audio.Enemy_Attack_clip),
            (audio.Enemy_Dead, audio.Enemy_Audio, audio.Enemy_Dead_clip),
        })
        {
            source.Stop();
            play();
            Assert.Same(clip, source.clip);
            Assert.True(source.isPlaying);
        }

        // The scripts are found again each frame: a gone enemy, or the menu, throws nothing.
        TextWriter standardError = Console.Error;
        // Anything written to the error stream during these frames ends up in log, which must stay
        // empty.
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            Program.Find("Enemy").SetActive(false);
            Host.Frame();
            Assert.Same(Get<PlayerControl>("Player"), audio.Player_Script);
            // One frame after the enemy is deactivated, the cached enemy script is null while the
            // player script is still found.
            Assert.Null(audio.Enemy_Script);
            Load(0);
            Host.Frame();
            Assert.Equal("", log.ToString());
        }
        finally
        {
            // Restored in finally so later tests write to the real stream even when an assertion
            // fails.
            Console.SetError(standardError);
        }
    }

    [Fact]
    public void CharacterSoundsStaySilentWithSfxOff()
    {
        Load(1);
        AudioManager audio = Get<AudioManager>("AudioManager");
        audio.SFX_On_Off();
        audio.Player_Hurt();
        audio.Enemy_Attack();
        // With SFX off the clip is still assigned, but neither source plays.
        Assert.Same(audio.Player_Hurt_clip, audio.Player_Audio.clip);
        Assert.False(audio.Player_Audio.isPlaying);
        Assert.False(audio.Enemy_Audio.isPlaying);
    }

    // Level label.
    [Fact]
    public void LevelShowsItsNumber()
    {
        Load(7);
        // The label text follows the scene's build index: scene 7 shows "Level 7".
        Assert.Equal("Level 7", Get<Text>("LevelText").text);
    }

    // Pause and resume.
    [Fact]
    public void PauseStopsTimeAndShowsTheMenu()
    {
        Load(1);
        ButtonHandler handler = Get<ButtonHandler>("Canvas");
        Assert.False(Program.Find("PauseMenu").activeSelf);
        handler.Pause();
        Assert.Equal(0, Time.timeScale);
        Assert.True(Program.Find("PauseMenu").activeSelf);
        handler.Resume();
        Assert.Equal(1, Time.timeScale);
        Assert.False(Program.Find("PauseMenu").activeSelf);
    }

    [Fact]
    public void WhilePausedFixedUpdateStopsAndUpdateRuns()
    {
        Load(1);
        // Time stops here; a player moved to x 4 would otherwise pull the camera along.
        Get<ButtonHandler>("Canvas").Pause();
        float camera = X("Main Camera");
        Program.Find("Player").transform.position = new Vector3(4, 1, 0);
        Get<ScoreHandler>("ScoreManager").Unlock = true;
        Host.Frame(10);
        // The camera stays put because fixed steps stop at time scale 0, while the save of level 2
        // for winning level 1 shows per-frame updates still run.
        Assert.Equal(camera, X("Main Camera"));
        Assert.Equal(2, PlayerPrefs.GetInt("UnlockLvl"));
    }

    // Leave a level.
    [Fact]
    public void NextRetryAndMainMenuLoadAtTheNextFrame()
    {
        TextWriter standardError = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            Load(4);
            Get<ButtonHandler>("Canvas").Next();
            // Next does not switch scenes at once; the build index is still 4 until the next frame
            // runs.
            Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
            Host.Frame();
            Assert.Equal(5, SceneManager.GetActiveScene().buildIndex);
            ButtonHandler handler = Get<ButtonHandler>("Canvas");
            handler.Retry();
            Host.Frame();
            Assert.Equal(5, SceneManager.GetActiveScene().buildIndex);
            // Retry reloads index 5, so the Canvas handler is a new instance.
            Assert.NotSame(handler, Get<ButtonHandler>("Canvas"));
            Get<ButtonHandler>("Canvas").MainMenu();
            Host.Frame();
            Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
            // Across Next, Retry and MainMenu, exactly two logged lines start with this text.
            Assert.Equal(2, log.ToString().Split('\n').Count(line => line.StartsWith("Loadads.GameOver")));
        }
        finally
        {
            Console.SetError(standardError);
        }
    }

    // Save progress, at every level.
    [Fact]
    public void WinningLevelNSavesNPlusOne()
    {
        // Winning level n saves n+1, so after level 50 the saved value is 51.
        for (int level = 1; level <= 50; level++)
        {
            Load(level);
            Get<ScoreHandler>("ScoreManager").Unlock = true;
            Host.Frame();
            Assert.Equal(level + 1, PlayerPrefs.GetInt("UnlockLvl"));
        }

        // Replaying an earlier level keeps the progress.
        Load(3);
        // Winning level 3 again would save 4, but 51 remains, so the save only ever raises
        // progress.
        Get<ScoreHandler>("ScoreManager").Unlock = true;
        Host.Frame();
        Assert.Equal(51, PlayerPrefs.GetInt("UnlockLvl"));
    }

    // Level select locks, for every saved value: 0 leaves every button locked.
    [Fact]
    public void LevelSelectUnlocksButtonsUpToTheSavedLevel()
    {
        // Button n is interactable exactly when n <= saved. With saved 5, buttons 2 to 5 open and
        // 6 to 50 stay locked; with 0 or 1, all stay locked. Button_1 is not checked.
        for (int saved = 0; saved <= 51; saved++)
        {
            PlayerPrefs.SetInt("UnlockLvl", saved);
            Load(0);
            for (int level = 2; level <= 50; level++)
            {
                Assert.Equal(level <= saved, Get<Button>("Button_" + level).interactable);
            }
        }
    }

    // Level pages.
    [Fact]
    public void PagesSlideAndThePanelRisesAndFalls()
    {
        Load(0);
        LevelPageSlider slider = Get<LevelPageSlider>("LevelPages");
        Assert.False(Program.Find("LeftArrow").activeSelf);
        for (int page = 1; page <= 5; page++)
        {
            // After 100 frames the current page sits at x 0, earlier pages at -20 and later pages
            // at 20.
            Host.Frame(100);
            for (int other = 1; other <= 5; other++)
            {
                Assert.Equal(other < page ? -20 : other > page ? 20 : 0, X("Page" + other), 0.01);
            }
            Assert.True(page == 1 || Program.Find("LeftArrow").activeSelf);
            // The right arrow hides only on page 5, and the left arrow shows on every page after
            // the first.
            Assert.Equal(page < 5, Program.Find("RightArrow").activeSelf);
            if (page < 5)
            {
                slider.SlideRight();
            }
        }
        // Slides from page 5 back to page 4, which shows the right arrow again.
        slider.SlideLeft();
        Host.Frame(100);
        Assert.Equal(0, X("Page4"), 0.01);
        Assert.True(Program.Find("RightArrow").activeSelf);

        // The panel starts at y 10. After SlideDown it has not moved by frame 45 and has reached y
        // 0 by frame 145.
        Assert.Equal(10, Program.Find("Panel").transform.position.y, 0.01);
        slider.SlideDown();
        Host.Frame(45);
        Assert.Equal(10, Program.Find("Panel").transform.position.y, 0.01);
        Host.Frame(100);
        Assert.Equal(0, Program.Find("Panel").transform.position.y, 0.01);
    }

    [Fact]
    public void SlideLeftOnTheFirstPageMovesNoPage()
    {
        Load(0);
        // Page2 is moved to a marked x of 7; a slide left from page 1 must leave it there.
        Program.Find("Page2").transform.position = new Vector3(7, 0, 0);
        Get<LevelPageSlider>("LevelPages").SlideLeft();
        Host.Frame(10);
        Assert.Equal(7, X("Page2"));
    }

    [Fact]
    public void PanelStaysUpWhileTimeIsStopped()
    {
        Load(0);
        // Frames run first so the panel is settled at the top before time stops.
        Host.Frame(100);
        Time.timeScale = 0;
        Get<LevelPageSlider>("LevelPages").SlideDown();
        Host.Frame(100);
        Assert.Equal(10, Program.Find("Panel").transform.position.y, 0.01);
    }

    // Camera.
    [Fact]
    public void CameraFollowsAboveThePlayerAndShakesOnHits()
    {
        // Time is stopped before the load, and level start is expected to set it back to 1.
        Time.timeScale = 0;
        Load(1);
        Assert.Equal(1, Time.timeScale);
        Program.Find("Player").transform.position = new Vector3(4, 1, 0);
        Host.Frame(100);
        Assert.Equal(4, X("Main Camera"), 0.01);
        // The camera settles on the player's x of 4 and at y 4.5, which is 3.5 above the player's
        // y of 1.
        Assert.Equal(4.5, Program.Find("Main Camera").transform.position.y, 0.01);

        CamFollow cam = Get<CamFollow>("Main Camera");
        // While the hit flag is set, the shake amount is 0.1 and the timer stays above 0.4. Once
        // the flag clears, 26 frames bring the timer below 0.
        Get<PlayerControl>("Player").PlayerHit = true;
        Host.Frame(10);
        Assert.Equal(0.1f, cam.ShakeAmount);
        Assert.True(cam.ShakerTimer > 0.4f);
        Get<PlayerControl>("Player").PlayerHit = false;
        Host.Frame(26);
        Assert.True(cam.ShakerTimer < 0);
    }

    // Drone.
    [Fact]
    public void DroneClimbsOnTriggerAndYawsAlikeBothWays()
    {
        Load(1);
        // A full trigger for 50 frames lifts the drone above 10, from the height of 5 it otherwise
        // holds.
        Input.SetAxis("Trigger", 1);
        Host.Frame(50);
        Assert.True(Program.Find("Drone").transform.position.y > 10);

        // The trigger is cleared so the yaw runs measure turning without climbing.
        Input.SetAxis("Trigger", 0);
        float[] yaw = new float[2];
        for (int way = 0; way < 2; way++)
        {
            Input.SetAxis("Horizontal2", way == 0 ? 1 : -1);
            // Each direction gets a freshly loaded scene, so both runs start from the same state
            // and differ only in the sign of the axis.
            Load(1);
            Host.Frame(25);
            yaw[way] = Get<Rigidbody>("Drone").angularVelocity.y;
        }
        // Right and left yaw must give equal and opposite angular velocity about y.
        Assert.Equal(-yaw[0], yaw[1], 0.01);
    }

    [Fact]
    public void DroneHoldsItsHeightWithNoInput()
    {
        Load(1);
        Host.Frame(200);
        // With every axis at 0, the drone is still at y 5 after 200 frames.
        Assert.Equal(5, Program.Find("Drone").transform.position.y, 0.01);
    }

    [Fact]
    public void DroneTiltsNoseDownOnVertical()
    {
        Load(1);
        Transform drone = Program.Find("Drone").transform;
        Input.SetAxis("Vertical", 1);
        Host.Frame(50);
        // Forward input pitches the drone between 1 and 90 degrees about x, which points its
        // forward vector downward.
        Assert.InRange(drone.localRotation.eulerAngles.x, 1, 90);
        Assert.True(drone.forward.y < 0);
    }
}
