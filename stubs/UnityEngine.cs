// A plain stand-in for the UnityEngine members that src/ calls: Unity can't be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Removes the object and its children from live at once and ignores t, unlike Unity, which
    /// destroys after t seconds at frame end.
    /// </summary>
    public static void Destroy(GameObject gameObject, float t = 0f)
    {
        GameObject.live.Remove(gameObject);
        gameObject.transform.children.ForEach(child => Destroy(child.gameObject));
    }
}

public class GameObject : Object
{
    public static List<GameObject> live = new List<GameObject>();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public List<Component> components = new List<Component>();

    public GameObject(string name, string tag = "Untagged")
    {
        this.name = name;
        this.tag = tag;
        transform = AddComponent<Transform>();
        live.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// A method name no component has is silently ignored, whereas Unity's default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] value)
    {
        foreach (Component component in components.ToList())
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null && (!methodName.EndsWith("Update") || ((Behaviour)component).enabled))
            {
                method.Invoke(component, value);
            }
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Transform : Component
{
    public Vector3 position;
    public List<Transform> children = new List<Transform>();
    public Transform GetChild(int index) => children[index];
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public static List<IEnumerator> routines = new List<IEnumerator>();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines.Add(routine);
        }
    }
}

public class Camera : Behaviour { }
public class SpriteRenderer : Behaviour { }
public class Collider2D : Behaviour { }
public class Collision2D : Component { }

public class AudioSource : Behaviour
{
    public void Play() { }
}

public class WheelJoint2D : Behaviour
{
    public JointMotor2D motor;
}

public record struct JointMotor2D(float motorSpeed, float maxMotorTorque);
public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Input
{
    public static float axis;
    /// <summary>
    /// Returns one value for any axis name, unlike Unity's per-axis input.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axis;
}

public class WaitForSeconds(float seconds)
{
    /// <summary>
    /// Counts 50 host frames per second, not game time as Unity does.
    /// </summary>
    public float frames = seconds * 50;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static bool quitting;
    public static void Quit() => quitting = true;
}
