using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh scene with nothing saved, and builds its objects as the editor would.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Application.LoadLevel("test");
        Application.openedURL = null;
        Application.quitCalled = false;
        IMO.GalriTraUtils.THIS = new IMO.GalriTraUtils();
    }

    protected static GameObject Tagged(string tag)
    {
        return new GameObject(tag) { tag = tag };
    }

    /// <summary>The trigger message the engine sends when other enters target.</summary>
    protected static void Trigger(GameObject target, GameObject other)
    {
        target.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>() ?? other.AddComponent<CircleCollider2D>());
    }

    protected static void Collide(GameObject target, GameObject other, string message = "OnCollisionEnter2D")
    {
        target.SendMessage(message, new Collision2D(other));
    }

    /// <summary>Runs the scene on and checks that the object is removed when that time has
    /// passed, and not a step before.</summary>
    protected static void GoneAfter(Object target, float seconds)
    {
        Host.Run(seconds - 0.02f);
        Assert.True(target != null);
        Host.Run(0.04f);
        Assert.True(target == null);
    }

    /// <summary>Sets each named GameObject field of the script to a new object of that name.</summary>
    protected static Dictionary<string, GameObject> Assign(object script, params string[] fields)
    {
        Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
        foreach (string field in fields)
        {
            objects[field] = new GameObject(field);
            script.GetType().GetField(field).SetValue(script, objects[field]);
        }
        return objects;
    }
}
