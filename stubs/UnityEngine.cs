// Stand-in for the Unity engine, with only the members called here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
}

public enum KeyCode
{
    Space
}

public class Collider2D
{
}

public class Collision2D
{
}

public class Transform
{
    public Vector2 position;
    public Transform parent;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.parts.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it only after the current frame's
    /// updates.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    public MonoBehaviour[] parts;

    public GameObject(params MonoBehaviour[] parts)
    {
        this.parts = parts;
        foreach (var part in parts)
            part.gameObject = this;
        scene.Add(this);
    }

    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(obj => obj.tag == tag).ToArray();

    public void SendMessage(string name, params object[] args)
    {
        foreach (var part in parts)
            part.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(part, args);
    }
}

public static class Input
{
    public static float horizontal;
    public static bool space;
    public static float GetAxis(string axisName) => horizontal;
    public static bool GetKey(KeyCode key) => space;
}

public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// A fixed 1/60 second frame times timeScale, whereas Unity measures the real frame time.
    /// </summary>
    public static float deltaTime => timeScale / 60;
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
}
