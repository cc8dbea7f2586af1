// A stand-in for Unity: a ground plane at y = 0, each object its own transform.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Names {
    extension(Vector3 v) {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public static Vector3 forward => Vector3.UnitZ;
    }
}

public enum Color { red }
public record struct RaycastHit(Vector3 point);
public record struct Rect(float x, float y, float width, float height);
public static class Time { public static float deltaTime, time; }
public static class Screen { public const int width = 640, height = 480; }
public static class Debug { public static void DrawLine(Vector3 start, Vector3 end, Color color) { } }
/// <summary>
/// Prints the box's corner to the console, where Unity draws the box on screen.
/// </summary>
public static class GUI { public static void Box(Rect position, string text) => Console.WriteLine($"Box {position.x:0},{position.y:0}"); }

public static class Physics {
    /// <summary>
    /// Hits only the plane y = 0 and fills hit even on a miss; Unity tests colliders and leaves hit
    /// default on a miss.
    /// </summary>
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) {
        hit = new(origin - direction * (origin.Y / direction.Y));
        return origin.Y * direction.Y < 0;
    }
}

public class GameObject {
    float destroyTime = float.MaxValue;
    public bool active = true;
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 localPosition { get => position; set => position = value; }
    public GameObject transform => this;
    public GameObject gameObject => this;
    public Vector3 TransformDirection(Vector3 direction) => Vector3.Transform(direction, rotation);
    public static void Destroy(GameObject obj, float t) => obj.destroyTime = Time.time + t;
    public static implicit operator bool(GameObject obj) => Time.time < obj.destroyTime;
}

public class Camera : GameObject {
    public static Camera main;
    public float fieldOfView;
    /// <summary>
    /// Scales the view offset by a fixed 100 around the screen centre, ignoring fieldOfView, unlike
    /// Unity's perspective projection.
    /// </summary>
    public Vector3 WorldToScreenPoint(Vector3 point) => Vector3.Transform(point - position, Quaternion.Inverse(rotation)) * 100 + new Vector3(Screen.width / 2, Screen.height / 2, 0);
}

public class MonoBehaviour : GameObject {
    public static List<MonoBehaviour> all = [];
    bool started;
    public MonoBehaviour() => all.Add(this);
    void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

    public static void Frame(float deltaTime) {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        foreach (var behaviour in all) {
            if (!behaviour || !behaviour.active) continue;
            if (!behaviour.started) behaviour.Call("Start");
            behaviour.started = true;
            behaviour.Call("Update");
            behaviour.Call("OnGUI");
        }
    }
}
