// Stand-in for the game's ad service: ads are not rebuilt here. GameOver only logs that an ad
// would show.
using UnityEngine;

public class Loadads : MonoBehaviour
{
    public static void GameOver()
    {
        Debug.Log("Loadads.GameOver: an ad would show here.");
    }
}
