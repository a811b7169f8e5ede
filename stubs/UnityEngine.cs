// Stands in for the Unity engine: only what the scripts and the start call, on the console.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class MonoBehaviour
{
    /// <summary>
    /// Runs the whole routine at once, unlike Unity, which resumes a coroutine across frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }

    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class GameObject
{
    public object component;

    public T GetComponent<T>() => (T)component;
}

public class TextAsset
{
    public string text;
}

public class WaitForSeconds
{
    /// <summary>
    /// The seconds are ignored, unlike Unity, where the yield delays the coroutine.
    /// </summary>
    public WaitForSeconds(float seconds)
    {
    }
}

public enum KeyCode
{
    Escape = 27
}

public static class Input
{
    public static KeyCode keyDown;

    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    public static string GetString(string key, string defaultValue) =>
        File.Exists(key + ".pref") ? File.ReadAllText(key + ".pref") : defaultValue;

    public static void SetString(string key, string value) => File.WriteAllText(key + ".pref", value);
}

public static class Resources
{
    public static TextAsset Load(string path) =>
        new TextAsset { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt")) };
}

public static class Application
{
    public static string companyName => "DefaultCompany";

    public static void LoadLevel(string name) => SceneManager.LoadScene(name);
}
