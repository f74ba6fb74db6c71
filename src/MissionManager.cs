/*
 * Shows the game-over menu and stops time once damage reaches 100, checked every Update.
 */
using UnityEngine;

public class MissionManager : MonoBehaviour
{
    public int carDamage;
    public GameObject gameOverMenu;

    void Update()
    {
        if (carDamage >= 100)
        {
            gameOverMenu.SetActive(true);
            Time.timeScale = 0;
        }
    }
}
