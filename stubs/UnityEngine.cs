// Stand-in for the Unity engine: only what src/ and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public float x; }
public struct Quaternion { }
public class Transform { public Vector3 position; public Quaternion rotation; }
public class Collision { public GameObject gameObject; }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public Transform transform = new();
    public bool activeSelf = true;
    public List<MonoBehaviour> scripts = new();

    public GameObject(string name) { this.name = name; scene.Add(this); }

    public void SetActive(bool value) { activeSelf = value; }

    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);

    public T AddComponent<T>() where T : MonoBehaviour, new() { T script = new T(); scripts.Add(script); return script; }

    public void SendMessage(string methodName, object value = null)
    {
        foreach (MonoBehaviour script in scripts)
        {
            script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, value == null ? null : new[] { value });
        }
    }
}

public class MonoBehaviour
{
    public bool enabled = true;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Copies only name, tag and transform, unlike Unity, which clones every component and adds
        // "(Clone)" to the name.
        return new GameObject(original.name) { tag = original.tag, transform = new() { position = position, rotation = rotation } };
    }

    public static T FindObjectOfType<T>() => GameObject.scene.SelectMany(o => o.scripts).OfType<T>().FirstOrDefault();

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) { GameObject.scene.Remove(obj); }
}

public static class Time { public static float timeScale = 1; }
public enum KeyCode { Escape }
public static class Input { public static KeyCode? held; public static bool GetKey(KeyCode key) => held == key; }

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) { ints[key] = value; }
}

public static class Application
{
    public static string loadedLevel;
    public static void LoadLevel(int index) { loadedLevel = index.ToString(); }
    public static void LoadLevel(string name) { loadedLevel = name; }
}
