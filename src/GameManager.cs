/*
 * Spawns the player's saved car choice at the spawn point when the scene starts, and handles
 * pause, resume, restart and scene changes. Start reads the saved choice, restores normal time and
 * calls InıtCar. InıtCar instantiates the matching prefab, enables the RCC_Camera and attaches
 * Damage. Pause and resume toggle pausePanel together with Time.timeScale. Restart moves the car
 * tagged Player back to spawn and clears MissionManager's damage and game-over menu.
 */
using UnityEngine;


public class GameManager : MonoBehaviour
{
    public int activeCar;
    public GameObject[] gameCars;
    public GameObject spawnPoint;
    public GameObject pausePanel;

    void Start()
    {



        ReklamInterstitial.showAd = false;
        // Time.timeScale is global and survives scene loads, so a scene entered from the paused
        // state would otherwise start frozen.
        if (Time.timeScale == 0)
        {
            Time.timeScale = 1;
        }

        // Defaults to 1 when "araba" was never saved, and value N selects gameCars[N-1].
        activeCar = PlayerPrefs.GetInt("araba", 1);

        InıtCar();

        pausePanel.SetActive(false);

    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel(0);
        }
    }



    private void InıtCar()
    {

        // Example: a saved value of 3 instantiates gameCars[2].
        if (activeCar == 1)
        {

            GameObject player = Instantiate(gameCars[0], spawnPoint.transform.position, spawnPoint.transform.rotation);
            FindObjectOfType<RCC_Camera>().enabled = true;
            // Damage is added at runtime, so the car prefabs do not need to carry it, and its
            // Start then looks up the MissionManager.
            player.AddComponent<Damage>();
        }

        if (activeCar == 2)
        {

            GameObject player = Instantiate(gameCars[1], spawnPoint.transform.position, spawnPoint.transform.rotation);
            FindObjectOfType<RCC_Camera>().enabled = true;
            player.AddComponent<Damage>();
        }

        if (activeCar == 3)
        {

            GameObject player = Instantiate(gameCars[2], spawnPoint.transform.position, spawnPoint.transform.rotation);
            FindObjectOfType<RCC_Camera>().enabled = true;
            player.AddComponent<Damage>();
        }

        if (activeCar == 4)
        {

            GameObject player = Instantiate(gameCars[3], spawnPoint.transform.position, spawnPoint.transform.rotation);
            FindObjectOfType<RCC_Camera>().enabled = true;
            player.AddComponent<Damage>();
        }

        if (activeCar == 5)
        {

            GameObject player = Instantiate(gameCars[4], spawnPoint.transform.position, spawnPoint.transform.rotation);
            FindObjectOfType<RCC_Camera>().enabled = true;
            player.AddComponent<Damage>();
        }

    }

    public void pauseGame()
    {
        ReklamInterstitial.showAd = true;
        pausePanel.SetActive(true);
        Time.timeScale = 0;

    }

    public void ResumeGame()
    {
        pausePanel.SetActive(false);
        Time.timeScale = 1;
    }
    public void GarageGo()
    {
        bl_SceneLoaderUtils.GetLoader.LoadLevel("garage");
        ReklamInterstitial.showAd = true;


    }

    public void MainMenu()
    {
        ReklamInterstitial.showAd = true;
        Application.LoadLevel("main");

    }

    public void RestartGame()
    {
        ReklamInterstitial.showAd = true;
        // Relies on the spawned car carrying the "Player" tag.
        GameObject car = GameObject.FindGameObjectWithTag("Player");

        car.transform.position = spawnPoint.transform.position;
        car.transform.rotation = spawnPoint.transform.rotation;

        // Clearing damage, hiding the game-over menu and setting timeScale back to 1 lets play
        // continue without reloading the scene.
        FindObjectOfType<MissionManager>().carDamage = 0;
        FindObjectOfType<MissionManager>().gameOverMenu.SetActive(false);
        Time.timeScale = 1;
    }







}
