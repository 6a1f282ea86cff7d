using UnityEngine;

/// <summary>
/// On the object tagged "Player". CamFollow shakes while PlayerHit is true.
/// </summary>
public class PlayerControl : MonoBehaviour
{
    public bool PlayerHit;
}
