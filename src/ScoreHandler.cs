using UnityEngine;

/// <summary>
/// On the object tagged "ScoreManager". Unlock is set when the level is won, and ButtonHandler then
/// saves the next level as unlocked.
/// </summary>
public class ScoreHandler : MonoBehaviour
{
    public bool Unlock;
}
