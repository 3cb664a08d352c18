// The start: does the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.PlayerLoop;

/// <summary>
/// Holds one shared scene in static fields; the tests reach these through using static Program and
/// call BuildScene and Main.
/// </summary>
public static class Program
{
    public static LevelManager level;
    public static GameObject ship;
    public static OutsideCamera view;
    public static Spur spur;
    public static AudioSource track;

    public static void BuildScene()
    {
        // Emptying the global object list first means RunFrame sees only this build, so each call
        // starts a fresh scene.
        GameObject.scene.Clear();
        level = new GameObject().AddComponent<LevelManager>();
        level.planetDistance = 10;
        (level.sun = new GameObject()).AddComponent<Planet>();
        // Prefab i gets audioNmbr i + 1, which the tests use as an index into allSounds.
        for (int i = 0; i < 5; i++)
        {
            (level.planetprefabs[i] = new GameObject()).AddComponent<Planet>().audioNmbr = i + 1;
        }
        ship = new GameObject();
        ship.AddComponent<Ship>().levelManager = level;
        ship.GetComponent<Ship>().audioShip = ship.AddComponent<AudioSource>();
        ship.AddComponent<SoundManager>().allSounds = Enumerable.Range(0, 20).Select(i => new AudioClip { name = "sound " + i }).ToArray();
        view = new GameObject().AddComponent<OutsideCamera>();
        view.target = ship;
        // The tests expect the camera to keep this distance of 30 while it orbits.
        view.transform.position = new Vector3(0, 0, -30);
        spur = new GameObject().AddComponent<Spur>();
        track = spur.gameObject.AddComponent<AudioSource>();
        spur.ship = ship;
        spur.guiLight = new GameObject();
    }

    public static void Main()
    {
        BuildScene();
        // The axis stays set in the static Input dictionary for every later frame.
        Input.axes["Horizontal"] = 1;
        RunFrame();
        // Minus one because the first planetList entry is the sun.
        Console.WriteLine($"{level.planetList.Count - 1} planets; arrow held, camera at {view.transform.position}");
        // Standing on the first planet lets the next frame's Ship.Update record it as
        // nearestPlanet.
        ship.transform.position = level.planetList[1].transform.position;
        RunFrame();
        spur.SaveAudio();
        spur.PlayAudio();
        RunFrame();
        Console.WriteLine($"Playing {track.clip.name}, light {spur.guiLight.activeSelf}");
        spur.StopAudio();
        spur.DeleteAudio();
        RunFrame();
        Console.WriteLine($"Deleted, light {spur.guiLight.activeSelf}");
        new GameObject().AddComponent<loadSceneOnClick>().LoadByIndex(1);
        new GameObject().AddComponent<Endgame>().End();
        Console.WriteLine($"Scene {SceneManager.loadedIndex} asked, quit: {Application.quitRequested}");
    }
}
