// Stand-in for the game engine: what the scripts call, and its frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z = 0) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 zero => new();
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public struct Quaternion
{
    public Vector3 eulerAngles;
}

public enum Space { World }

public class Transform
{
    public Vector3 position;
    Vector3 euler;
    public Vector3 localEulerAngles
    {
        get => euler;
        set => euler = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
    }
    public Quaternion localRotation => new() { eulerAngles = euler };
    static float Wrap(float angle) => (angle % 360 + 360) % 360;

    // Turns about world Y alone: in z, x, y order that adds to y.
    public void Rotate(float x, float y, float z, Space relativeTo) => localEulerAngles = new Vector3(euler.x, euler.y + y, euler.z);
}

public class GameObject
{
    public Transform transform = new();
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;
}

public class Collider
{
    public string tag;
}

public class AudioClip
{
}

public class AudioSource
{
    public readonly List<AudioClip> played = new();
    /// <summary>
    /// The clip is only recorded and no sound plays, whereas Unity plays it.
    /// </summary>
    public void PlayOneShot(AudioClip clip) => played.Add(clip);
}

public static class Handheld
{
    public static int vibrations { get; private set; }
    public static void Vibrate() => vibrations++;
}

public enum TouchPhase { Began, Moved }

public struct Touch
{
    public TouchPhase phase;
    public Vector2 deltaPosition;
}

public static class Input
{
    public static readonly List<Touch> touches = new();
    public static int touchCount => touches.Count;
    public static Touch GetTouch(int index) => touches[index];
}

public static class Mathf
{
    public static float Sign(float f) => f >= 0 ? 1 : -1;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    public static float time { get; internal set; }
}

public class WaitForSeconds
{
    public readonly float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public class MonoBehaviour : Component
{
    bool started;
    readonly List<(IEnumerator routine, float until)> routines = new();

    /// <summary>
    /// A missing method does nothing here, while Unity's SendMessage by default logs a no-receiver
    /// error. Also, only this one behaviour is searched, not every component on its GameObject.
    /// </summary>
    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, value == null ? null : new[] { value });

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            routines.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
    }

    public static void PlayFrame(float seconds, params MonoBehaviour[] behaviours)
    {
        foreach (var behaviour in behaviours)
        {
            if (!behaviour.started)
                behaviour.SendMessage("Start");
            behaviour.started = true;
        }
        // FixedUpdate runs exactly once per frame here, whereas Unity runs it on a fixed timestep,
        // so zero or several times in a frame.
        foreach (var behaviour in behaviours)
            behaviour.SendMessage("FixedUpdate");
        foreach (var behaviour in behaviours)
            behaviour.SendMessage("Update");
        Time.time += seconds;
        foreach (var behaviour in behaviours)
            foreach (var waiting in behaviour.routines.FindAll(waiting => waiting.until <= Time.time))
            {
                behaviour.routines.Remove(waiting);
                behaviour.StartCoroutine(waiting.routine);
            }
    }
}
