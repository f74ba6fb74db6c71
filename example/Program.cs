/*
 * Runs the game scripts from the command line with no engine. It stores the first argument under
 * "araba" and builds a scene of car prefabs, a spawn point and one object holding the scripts. It
 * sends Start, then replays each later argument as a hit on the car or a message to the game, each
 * followed by Update. It returns a one-line summary of the car, pause, time, game-over, damage and
 * level state.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays the engine's part: dotnet run -- CAR ACTION...
public class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine(Play(args));
    }

    public static string Play(params string[] args)
    {
        PlayerPrefs.SetInt("araba", int.Parse(args[0]));
        GameObject[] cars = Enumerable.Range(1, 5).Select(i => new GameObject("car" + i) { tag = "Player" }).ToArray();
        GameObject.scene.Clear(); // prefabs stay out of the scene

        GameObject spawnPoint = new GameObject("spawnPoint");
        spawnPoint.transform.position.x = 10;
        GameObject game = new GameObject("game");
        game.AddComponent<RCC_Camera>();
        MissionManager mission = game.AddComponent<MissionManager>();
        mission.gameOverMenu = new GameObject("gameOverMenu");
        mission.gameOverMenu.SetActive(false);
        GameManager manager = game.AddComponent<GameManager>();
        manager.gameCars = cars;
        manager.spawnPoint = spawnPoint;
        manager.pausePanel = new GameObject("pausePanel");
        game.AddComponent<ReklamInterstitial>();
        game.AddComponent<banner>();

        game.SendMessage("Start");
        // Only a Player-tagged object created after the clear can match here; with none, car is
        // null and the summary prints an empty name and position.
        GameObject car = GameObject.FindGameObjectWithTag("Player");
        car?.SendMessage("Start");
        foreach (string action in args.Skip(1))
        {
            // Set before every action, so Escape counts as held only during its own action and
            // Update.
            Input.held = action == "Escape" ? KeyCode.Escape : null;
            if (action == "hit")
            {
                car.transform.position.x += 1;
                // The constructor also adds the target to the scene.
                car.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("target") { tag = "ET_AI" } });
            }
            else
            {
                game.SendMessage(action);
            }
            game.SendMessage("Update");
        }
        return $"{car?.name} x={car?.transform.position.x} paused={manager.pausePanel.activeSelf} timeScale={Time.timeScale} gameOver={mission.gameOverMenu.activeSelf} damage={mission.carDamage} level={Application.loadedLevel}";
    }
}
