/*
 * Trails the Player with SmoothDamp in FixedUpdate, holding the camera 3.5 units above it, and
 * jitters it in Update while a shake timer runs. Each frame it reads PlayerHit from the Player's
 * PlayerControl, and while that is true it restarts a shake of strength 0.1 lasting 0.5 seconds.
 */
using UnityEngine;

public class CamFollow : MonoBehaviour
{
    public Vector2 Velocity;
    public bool Shaker;
    private Vector2 Shakepos;
    public float ShakeAmount, ShakerTimer;

    public float SmoothTimeX, SmoothTimeY;

    public bool _PlayerHit;

    public GameObject Player;

    void Start()
    {
        Time.timeScale = 1;
    }

    void FixedUpdate()
    {
        // Velocity carries SmoothDamp's running speed between calls; SmoothTimeX and SmoothTimeY
        // set roughly how long catching up takes on each axis.
        float posX = Mathf.SmoothDamp(transform.position.x,Player.transform.position.x,ref Velocity.x,SmoothTimeX);
        float posY= Mathf.SmoothDamp(transform.position.y, Player.transform.position.y+3.5f, ref Velocity.y, SmoothTimeY);

        transform.position = new Vector3(posX, posY,-12);
    }

    // Update is called once per frame
    void Update()
    {
        _PlayerHit = Player.GetComponent<PlayerControl>().PlayerHit;
        if(_PlayerHit ==true)
        {
            ShakeCamera(0.1f, 0.5f);
        }
        if (ShakerTimer >= 0)
        {
            Shakepos = Random.insideUnitCircle * ShakeAmount;
            transform.position = new Vector3(transform.position.x + Shakepos.x, transform.position.y + Shakepos.y, -10);

            ShakerTimer -= Time.deltaTime;
        }
    }
    public void ShakeCamera(float Shake_Power, float Shake_Duration)
    {
        ShakeAmount = Shake_Power;
        ShakerTimer = Shake_Duration;
    }
}
