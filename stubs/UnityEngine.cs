// Stand-in for Unity: the members the scripts call, and the game loop.
global using Vector2 = UnityEngine.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z = 0)
{
	public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
	public Vector3 normalized => magnitude == 0 ? this : this / magnitude;
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public static Vector3 operator /(Vector3 a, float d) => new(a.x / d, a.y / d, a.z / d);
	public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion
{
	public static Quaternion identity;
}

public class Object
{
	public string name;
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name, (MonoBehaviour)original.MemberwiseClone()) { position = position };
}

public class MonoBehaviour : Object
{
	public static List<MonoBehaviour> scene = [];
	public GameObject gameObject;
	bool started;
	public GameObject transform => gameObject;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

	public static void Frame()
	{
		foreach (var script in scene.ToList())
		{
			if (!script.started)
			{
				script.started = true;
				script.Call("Start");
			}
			script.Call("Update");
		}
	}

	/// <summary>
	/// Only non-public Start and Update are found here; Unity also calls public ones.
	/// </summary>
	void Call(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}

public class GameObject : MonoBehaviour
{
	public MonoBehaviour[] components;
	public Vector3 position, localScale, up = new(0, 1);

	public GameObject(string name, params MonoBehaviour[] components)
	{
		this.name = name;
		this.components = [this, .. components];
		foreach (var component in this.components)
		{
			component.gameObject = this;
			scene.Add(component);
		}
	}

	public static GameObject Find(string name) => scene.OfType<GameObject>().FirstOrDefault(gameObject => gameObject.name == name);
}

public class Rigidbody2D : MonoBehaviour
{
	public Vector2 velocity;
	public float angularVelocity, drag;
	/// <summary>
	/// Velocity gains the force directly, ignoring mass and time step, unlike Unity's default force
	/// mode.
	/// </summary>
	public void AddForce(Vector2 force) => velocity += force;
	public void AddTorque(float torque) => angularVelocity += torque;
}

public class Camera : MonoBehaviour
{
	public static Camera main;
}

public static class Input
{
	public static string held = "";
	public static bool GetButton(string name) => GetAxis(name) != 0;
	public static float GetAxis(string name) => held.Split(' ').Contains(name) ? 1 : held.Split(' ').Contains("-" + name) ? -1 : 0;
}

public static class Time
{
	/// <summary>
	/// Fixed here; Unity measures each frame's real duration.
	/// </summary>
	public static float deltaTime = 0.02f;
}

public static class Debug
{
	public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Random
{
	public static float Range(float a, float b) => a + (b - a) * System.Random.Shared.NextSingle();
}

public static class Resources
{
	public static Dictionary<string, Object> assets = [];
	/// <summary>
	/// A missing path throws here, whereas Unity returns null.
	/// </summary>
	public static Object Load(string path) => assets[path];
}
