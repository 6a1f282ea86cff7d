/*
 * Drives the in-level buttons and level progress: loading scenes for the menu, retry and next,
 * pausing through Time.timeScale, and the "Level N" label. Each frame it reads the ScoreHandler's
 * Unlock flag and, while that flag is true, records under "UnlockLvl" in PlayerPrefs that the
 * level after the current build index is open. Scene is read again from the active scene before
 * each use, so it matches the level being played. Retry and Next call Loadads.GameOver right after
 * asking for the load.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonHandler : MonoBehaviour
{
    int Scene;
    /// <summary>
    /// Last value UnlockNextLevel wrote to "UnlockLvl", such as 8 after finishing level 7.
    /// </summary>
    public int Lvl_Unlocker;
    /// <summary>
    /// Label rewritten every frame with the current build index.
    /// </summary>
    public Text Lvl_No;
    /// <summary>
    /// Panel shown by Pause and hidden by Resume and at Start, so each scene opens with it closed.
    /// </summary>
    public GameObject Pause_Menu;

    /// <summary>
    /// Found at Start by tag; Update polls its Unlock flag.
    /// </summary>
    public ScoreHandler S_Handler;
    // Start is called before the first frame update
    void Start()
    {
        Pause_Menu.SetActive(false);

        // The scene needs an object tagged "ScoreManager" that carries a ScoreHandler. Without
        // that tag, FindGameObjectWithTag returns null and the GetComponent call throws before
        // S_Handler is assigned.
        S_Handler = GameObject.FindGameObjectWithTag("ScoreManager").GetComponent<ScoreHandler>();
        
      
    }

    // Update is called once per frame
    void Update()
    {
        Scene = SceneManager.GetActiveScene().buildIndex;
        // Build index 0 is the menu, so level numbers are build indexes: index 3 shows "Level 3".
        Lvl_No.text = "Level " + Scene;
        // While Unlock stays true, UnlockNextLevel runs on every frame.
        if(S_Handler.Unlock== true)
        {
            // Writes to the Unity console on each frame the flag is set.
            print("aa2");
            UnlockNextLevel();
        }


    }

    public void MainMenu()
    {
        // Build index 0 is the main menu; Single mode unloads the current scene.
        SceneManager.LoadScene(0,LoadSceneMode.Single);
    }
    public void Pause()
    {
        // A scale of 0 stops FixedUpdate and makes Time.deltaTime 0, freezing physics and
        // time-based movement, while UI buttons still respond, so Resume can be pressed.
        Time.timeScale = 0;
        Pause_Menu.SetActive(true);

    }
    public void Resume()
    {
        // Restores normal speed. Loading another scene does not reset timeScale; scenes with a
        // CamFollow set it back to 1 in its Start.
        Time.timeScale = 1;
        Pause_Menu.SetActive(false);

    }
    public void Retry()
        {
        // Reloading the current build index restarts the level from the state saved in the scene.
        Scene = SceneManager.GetActiveScene().buildIndex;
        SceneManager.LoadScene(Scene, LoadSceneMode.Single);
        // SceneManager.LoadScene does not switch scenes at once, so this call runs before the new
        // scene replaces the current one.
        Loadads.GameOver();
    }
    public void Next()
    {
        Scene = SceneManager.GetActiveScene().buildIndex;
        // Moves to the next build index: from level 4 this loads index 5.
        SceneManager.LoadScene(Scene+1, LoadSceneMode.Single);
        Loadads.GameOver();

    }

    /// <summary>
    /// For build indexes 1 to 50, this saves index+1 under "UnlockLvl"; for example, level 7 stores
    /// 8. Other indexes, including the menu at 0 and anything above 50, write nothing. The value is
    /// only raised: finishing level 3 after level 7 keeps 8.
    /// </summary>
    public void UnlockNextLevel() 
    {
        // Read fresh so that the check and the stored value both use the scene that is active now.
        Scene = SceneManager.GetActiveScene().buildIndex;
        // GetInt returns 0 when the key is missing, so nothing is skipped on a first run. A stored
        // value equal to Scene + 1 is not above it, so the same number is written again on each
        // frame that Unlock stays true.
        if (PlayerPrefs.GetInt("UnlockLvl") > Scene + 1)
        {
            return;
        }

        // Each of the fifty branches, for indexes 1 to 50, does the same for its own index: level
        // 12 stores 13. At most one branch matches, since Scene holds a single number.
        if (Scene==1)
        {
            Lvl_Unlocker = Scene+1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene ==2)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene ==3)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene ==4)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene ==5)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene==6)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene ==7)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene== 8)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 9)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene== 10)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 11)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 12)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 13)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 14)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if(Scene == 15)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 16)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 17)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 18)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 19)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 20)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 21)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 22)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 23)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 24)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 25)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 26)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 27)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 28)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 29)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 30)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 31)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 32)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 33)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 34)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 35)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 36)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 37)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 38)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 39)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 40)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 41)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 42)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 43)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 44)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 45)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 46)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 47)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 48)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        if (Scene == 49)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }
        // Index 50 is the last case handled; finishing it stores 51.
        if (Scene == 50)
        {
            Lvl_Unlocker = Scene + 1;
            PlayerPrefs.SetInt("UnlockLvl", Lvl_Unlocker);
        }

    }
}
