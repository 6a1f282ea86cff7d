/*
 * Holds the game's audio sources and clips plus two settings, Music_Switcher and SFX_Switcher,
 * kept as 1 for on and -1 for off and stored in PlayerPrefs. Start reads the saved settings and
 * applies them through SFXPlayer and MusicPlayer. The toggle methods flip a setting, apply it and
 * save it. Button sounds go through SFX_Source, which is silenced by setting its volume to 0.
 * Player and enemy sounds use their own sources and are skipped by a check on SFX_Switcher.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AudioManager : MonoBehaviour
{
    //Audio sources
    public AudioSource SFX_Source, Music_Source, Player_Audio, Enemy_Audio;

    //Button sounds;
    public AudioClip Simple_Button, Special_Button;

    public AudioClip Player_Attack_clip,Player_Hurt_clip, Player_Dead_clip;
    public AudioClip Enemy_Attack_clip, Enemy_Dead_clip;

    //Switchers
    public int Music_Switcher, SFX_Switcher;

    //Others
    int Scene;
    public PlayerControl Player_Script;
    public EnemyRaycastAttack Enemy_Script;

    private void Start()
    {
        Scene = SceneManager.GetActiveScene().buildIndex;

        // The menu scene keeps the saved choice, turns both settings on when nothing has been saved
        // yet, and saves them.
        if(Scene == 0)
        {
            Music_Switcher = PlayerPrefs.GetInt("Music_Switcher", 1);
            SFX_Switcher = PlayerPrefs.GetInt("SFX_Switcher", 1);
            PlayerPrefs.SetInt("Music_Switcher", Music_Switcher);
            PlayerPrefs.SetInt("SFX_Switcher", SFX_Switcher);
        }
        if(Scene > 0)
        {
            // Outside the menu, a missing key falls back to the value already set on the
            // component, not to 1.
            Music_Switcher = PlayerPrefs.GetInt("Music_Switcher", Music_Switcher);
            SFX_Switcher = PlayerPrefs.GetInt("SFX_Switcher", SFX_Switcher);
        }

        SFXPlayer();
        MusicPlayer();     
        
    }

    private void Update()
    {      
        // A scene without a Player or Enemy, such as the menu, or once the enemy is gone, leaves that
        // script null.
        Player_Script = GameObject.FindGameObjectWithTag("Player")?.GetComponent<PlayerControl>();
        Enemy_Script = GameObject.FindGameObjectWithTag("Enemy")?.GetComponent<EnemyRaycastAttack>();
    }

    void SFXPlayer()
    {
        // Turning effects on also plays the simple button click, so Start and each switch to on
        // play one click.
        if(SFX_Switcher ==1)
        {
            SFX_Source.volume = 1;          
            Simple_SFX_Button();
        }
        if(SFX_Switcher == -1)
        {          
            SFX_Source.volume = 0;
        }
    }
    void MusicPlayer()
    {
       if(Music_Switcher ==1)
        {
            Music_Source.Play();
        }
       if(Music_Switcher == -1)
        {
            Music_Source.Stop();
        }
    }

    //Options Control
    public void Music_On_Off()
    {
        // Multiplying by -1 swaps 1 and -1. Any other stored value, such as 0, matches neither
        // branch in MusicPlayer or SFXPlayer and stays the same when flipped.
        Music_Switcher = Music_Switcher * -1;
        MusicPlayer();
        PlayerPrefs.SetInt("Music_Switcher", Music_Switcher);
    }
    public void SFX_On_Off()
    {
        SFX_Switcher = SFX_Switcher * -1;  
        PlayerPrefs.SetInt("SFX_Switcher", SFX_Switcher);
        SFXPlayer();
    }

    public void Simple_SFX_Button()
    {
        SFX_Source.clip = Simple_Button;
        SFX_Source.Play();
    }
    public void Special_SFX_Button()
    {
        SFX_Source.clip = Special_Button;
        SFX_Source.Play();
    }

    public void Player_Attack()
    {
        // The clip is assigned even when effects are off. Play is gated here because muting
        // SFX_Source does not reach Player_Audio or Enemy_Audio; the same holds for the four
        // methods below.
        Player_Audio.clip = Player_Attack_clip;
        if(SFX_Switcher ==1)
        {
            Player_Audio.Play();
        }
    }
    public void Player_Hurt()
    {
        Player_Audio.clip = Player_Hurt_clip;
        if (SFX_Switcher == 1)
        {
            Player_Audio.Play();           
        }
    }
    public void Player_Dead()
    {
        Player_Audio.clip = Player_Dead_clip;
        if (SFX_Switcher == 1)
        {
            Player_Audio.Play();
        }
    }
    public void Enemy_Attack()
    {
        Enemy_Audio.clip = Enemy_Attack_clip;
        if (SFX_Switcher == 1)
        {
            Enemy_Audio.Play();
        }
    }
    public void Enemy_Dead()
    {
        Enemy_Audio.clip = Enemy_Dead_clip;
        if (SFX_Switcher == 1)
        {
            Enemy_Audio.Play();
        }
    }
}
