// Stand-in for the Unity engine: the members that the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 vector)
    {
        public Vector3 normalized => Vector3.Normalize(vector);
    }
}

public class RequireComponent : Attribute
{
    /// <summary>
    /// Ignores the type, whereas Unity adds the required component automatically.
    /// </summary>
    public RequireComponent(Type type) { }
}

public static class Time
{
    public static float deltaTime;
}

public static class Application
{
    /// <summary>
    /// Prints the address where Unity would open it.
    /// </summary>
    public static void OpenURL(string url) => Console.WriteLine(url);
}

public class GameObject
{
    internal readonly List<Component> components = [];
    public readonly Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
    /// <summary>
    /// Adds position only; Unity's version also applies rotation and scale.
    /// </summary>
    public Vector3 TransformPoint(Vector3 point) => position + point;
}

public enum ParticleSystemSimulationSpace { Local, World, Custom }

public class ParticleSystem : Component
{
    public struct Particle { public Vector3 position, velocity; }

    public class MainModule
    {
        public ParticleSystemSimulationSpace simulationSpace;
        public Transform customSimulationSpace;
    }

    public MainModule main = new();
    private Particle[] particles = [];
    public int particleCount => particles.Length;

    public void GetParticles(Particle[] destination) => particles.CopyTo(destination, 0);

    public void SetParticles(Particle[] source, int size) => particles = source[..size];
}
