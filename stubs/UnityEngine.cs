// A plain stand-in for the Unity engine: only the members the scripts call, and what the host
// needs to drive them as the engine would.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string tag;
    public bool activeSelf = true;
    internal readonly List<Component> components = new();
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => gameObject.tag == tag;
    /// <summary>
    /// Unity sends the message to every script on the object and also finds public methods. This
    /// stub calls only a non-public method on this one component, and it throws if no method
    /// matches.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component
{
    static float time;
    static readonly PriorityQueue<IEnumerator, float> waiting = new();
    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            // Unlike Unity, every yield here must be a WaitForSeconds, and any other value, null
            // included, throws.
            waiting.Enqueue(routine, time + ((WaitForSeconds)routine.Current).seconds);
        }
    }

    // Moves the clock on, resuming in time order each coroutine whose wait has passed.
    public static void Advance(float seconds)
    {
        float end = time + seconds;
        while (waiting.TryPeek(out IEnumerator routine, out float resumeAt) && resumeAt <= end)
        {
            waiting.Dequeue();
            time = resumeAt;
            Resume(routine);
        }
        time = end;
    }
}

public record WaitForSeconds(float seconds);
public record struct Vector2(float x, float y);

public record struct Rect(float x, float y, float width, float height)
{
    public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

// Rays leave the camera's plane, z = 0, one world unit to a screen pixel, along +z.
public record struct Ray(Vector2 origin);

public class Camera
{
    public static Camera main = new();
    public Ray ScreenPointToRay(Vector2 position) => new(position);
}

public class BoxCollider : Component
{
    public bool enabled = true;
    public Rect screenRect;
    public float depth;
    public BoxCollider() => Physics.colliders.Add(this);
}

public record struct RaycastHit(BoxCollider collider);

public static class Physics
{
    internal static readonly List<BoxCollider> colliders = new();

    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
    {
        hit = new(colliders.Where(c => c.enabled && c.gameObject.activeSelf && c.depth >= 0 && c.depth <= maxDistance && c.screenRect.Contains(ray.origin)).MinBy(c => c.depth));
        return hit.collider != null;
    }
}

public enum TouchPhase { Began, Moved, Stationary, Ended }
public record struct Touch(Vector2 position, TouchPhase phase);

public static class Input
{
    public static Touch[] touches = { };
    public static int touchCount => touches.Length;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
