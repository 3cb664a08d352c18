/*
 * Checks the scene from Program through the stub engine; xUnit makes a new instance per test, so
 * each test gets a fresh BuildScene and one RunFrame. The tests cover planet generation, the
 * camera orbit and tilt under held axes, and Spur recording the nearest planet's clip. They also
 * cover the menu components' scene load and quit flags. Input.axes, Application.quitRequested and
 * SceneManager.loadedIndex are static and are not reset by the constructor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.PlayerLoop;
using Xunit;
using static Program;

public class GameTests
{
    public GameTests()
    {
        BuildScene();
        RunFrame();
    }

    [Fact]
    public void StartBuildsSunThenPlanetsFromPrefabs()
    {
        Assert.True(level.planetList[0] == level.sunList[0] && level.sunList[0].transform.position == Vector3.Zero);
        Assert.InRange(level.planetList.Count - 1, 9, 25);
        Assert.All(level.planetList, p => Assert.True(p.GetComponent<Planet>() != null && p.transform.position.Length() <= 100.001f));
    }

    [Fact]
    public void CameraOrbitsAndTiltsAboutItsOwnRight()
    {
        var camera = view.transform;
        Input.axes["Horizontal"] = 1;
        for (int i = 0; i < 450; i++)
        {
            RunFrame();
        }
        // After 450 held frames the camera must sit at x = -30, a quarter turn from its start at z
        // = -30.
        Assert.Equal(-30, camera.position.X, 0.01);
        // Replacing the dictionary drops the horizontal axis, so this frame only tilts.
        Input.axes = new() { ["Vertical"] = 1 };
        RunFrame();
        Assert.True(camera.position.Y > 0);
        Assert.Equal(30, camera.position.Length(), 0.01);
        Assert.Equal(Vector3.Normalize(-camera.position), camera.forward);
    }

    [Fact]
    public void TrackRecordsNearestPlanetUntilDeleted()
    {
        var sounds = ship.GetComponent<SoundManager>().allSounds;
        // audioNmbr indexes allSounds directly, so a planet numbered 3 expects the clip named
        // sound 3.
        var first = sounds[level.planetList[1].GetComponent<Planet>().audioNmbr];
        ship.GetComponent<AudioSource>().pitch = 1.5f;
        ship.transform.position = level.planetList[1].transform.position;
        RunFrame();
        spur.SaveAudio();
        RunFrame();
        Assert.True(track.clip == first && track.loop && track.mute && track.isPlaying && track.pitch == 1.5f && spur.guiLight.activeSelf);
        spur.PlayAudio();
        Assert.False(track.mute);
        spur.StopAudio();
        Assert.True(track.mute);
        ship.transform.position = Vector3.Zero;
        RunFrame();
        spur.SaveAudio();
        Assert.Same(first, track.clip);
        spur.DeleteAudio();
        RunFrame();
        Assert.False(spur.guiLight.activeSelf);
        spur.SaveAudio();
        Assert.Same(sounds[0], track.clip);
    }

    [Fact]
    public void MenuButtonsLoadSceneAndQuit()
    {
        Main();
        Assert.True(SceneManager.loadedIndex == 1 && Application.quitRequested);
    }
}
