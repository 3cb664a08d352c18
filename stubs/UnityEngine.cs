// A plain stand-in for the Unity engine: only what src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class UnityNames
{
    extension(Vector3 v)
    {
        public static Vector3 zero => Vector3.Zero;

        public static Vector3 up => Vector3.UnitY;

        public Vector3 normalized => Vector3.Normalize(v);
    }

    extension(Quaternion)
    {
        public static Quaternion identity => Quaternion.Identity;
    }
}

public class Transform
{
    public Vector3 position, forward;

    public Vector3 right => Vector3.Cross(Vector3.up, forward).normalized;

    public void LookAt(Vector3 point) => forward = (point - position).normalized;

    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var turn = Quaternion.CreateFromAxisAngle(axis.normalized, angle * System.MathF.PI / 180);
        position = point + Vector3.Transform(position - point, turn);
        forward = Vector3.Transform(forward, turn);
    }
}

public class GameObject
{
    public static List<GameObject> scene = new();

    public Transform transform = new();
    public List<Component> components = new();
    public bool activeSelf = true;

    public GameObject() => scene.Add(this);

    /// <summary>
    /// Only sets the flag; unlike Unity, RunFrame still runs inactive objects.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    /// <summary>
    /// The rotation argument is ignored, unlike Unity.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position } };
        foreach (var component in original.components)
        {
            copy.components.Add((Component)component.MemberwiseClone());
            copy.components[^1].gameObject = copy;
        }
        return copy;
    }
}

public class MonoBehaviour : Component
{
}

public class AudioClip
{
    public string name;
}

public class AudioSource : Component
{
    public AudioClip clip;
    public float pitch = 1;
    public bool loop, mute, isPlaying;

    /// <summary>
    /// Only sets the flag; no clip is played, unlike Unity.
    /// </summary>
    public void Play() => isPlaying = true;
}

public static class Random
{
    public static float value => System.Random.Shared.NextSingle();

    public static float Range(float min, float max) => min + value * (max - min);

    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Mathf
{
    public static int RoundToInt(float f) => (int)System.Math.Round(f);
}

public static class Time
{
    /// <summary>
    /// Fixed here; Unity measures each frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    /// <summary>
    /// An unset axis reads 0; Unity throws for an undefined axis.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Application
{
    public static bool quitRequested;

    public static void Quit() => quitRequested = true;
}

public static class PlayerLoop
{
    static HashSet<Component> started = new();

    public static void RunFrame()
    {
        var components = GameObject.scene.SelectMany(o => o.components).ToArray();
        foreach (var message in new[] { "Start", "Update" })
        {
            foreach (var component in message == "Start" ? components.Where(started.Add).ToArray() : components)
            {
                // Finds only non-public Start and Update; Unity calls them at any access.
                component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }
}
