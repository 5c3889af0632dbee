// Stand-in for Unity, not rebuilt: only what the scripts and Play.cs call.
using System.Reflection;
namespace UnityEngine;

public enum KeyCode { Space, P, Q, Escape, UpArrow, DownArrow, RightArrow, LeftArrow, LeftShift }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => new();
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public static class Input
{
    static HashSet<KeyCode> held = new(), before = new();
    public static void Hold(KeyCode[] keys) => (before, held) = (held, new(keys));
    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !before.Contains(key);
}

/// <summary>
/// Quit only sets the flag that Main checks before reading another line, unlike Unity, which closes
/// the running player.
/// </summary>
public static class Application { public static bool quit; public static void Quit() => quit = true; }

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component { public Vector3 position; }

/// <summary>
/// enabled is a plain field here, so changing it runs no OnEnable or OnDisable, unlike Unity.
/// </summary>
public class MonoBehaviour : Component { public bool enabled = true; }

public class GameObject
{
    List<Component> components = new();
    public bool activeSelf = true;
    public GameObject() => AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    // A frame calls the scripts enabled as it begins, but none disabled or made inactive before its turn.
    public void Send(string method)
    {
        foreach (var s in components.OfType<MonoBehaviour>().Where(s => s.enabled).ToList())
            if (activeSelf && s.enabled) s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, null);
    }
}
