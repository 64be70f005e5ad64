// Stands in for Unity and Realistic Car Controller's AI driver. A script is its own game object.
namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = [];
    public static float now;
    public string name, tag;
    public bool activeSelf = true;

    public GameObject()
    {
        scene.Add(this);
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
        Console.WriteLine($"{now}s: {name} {(value ? "on" : "off")}");
    }

    public T GetComponent<T>()
    {
        return (T)(object)this;
    }

    public static GameObject[] FindGameObjectsWithTag(string tag)
    {
        return [.. scene.Where(o => o.activeSelf && o.tag == tag)];
    }

    public static GameObject FindWithTag(string tag)
    {
        // With no active object carrying the tag, this throws IndexOutOfRangeException, whereas
        // Unity's FindWithTag returns null.
        return FindGameObjectsWithTag(tag)[0];
    }
}

public class MonoBehaviour : GameObject
{
    static PriorityQueue<Action, float> calls = new();
    public bool enabled = true;
    public GameObject gameObject => this;

    public void Invoke(string method, float time)
    {
        InvokeRepeating(method, time, 0);
    }

    public void InvokeRepeating(string method, float time, float rate)
    {
        calls.Enqueue(() =>
        {
            if (!scene.Contains(this)) return;
            if (rate > 0) InvokeRepeating(method, rate, rate);
            ((Action)Delegate.CreateDelegate(typeof(Action), this, method))();
        }, now + time);
    }

    public static void Destroy(GameObject o)
    {
        // Removes at once, whereas Unity destroys at the end of the frame.
        scene.Remove(o);
    }

    public static void Run()
    {
        while (calls.TryDequeue(out var call, out now)) call();
    }
}

public class RCC_AICarController : MonoBehaviour;
