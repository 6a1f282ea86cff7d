using UnityEngine;

/// <summary>
/// On the object tagged "Enemy", where AudioManager finds it.
/// </summary>
public class EnemyRaycastAttack : MonoBehaviour
{
}
