using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in engine's state is global: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty engine with every scene of the game in the build.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Engine.Reset();
        DorbeVan.bannerShown = false;
        TestScenes.Register();
    }

    protected static string Scene => SceneManager.GetActiveScene().name;

    protected static GameObject Find(string name) => GameObject.Find(name);

    protected static bool Shown(string name) => Find(name).GetComponent<SpriteRenderer>().enabled;

    protected static bool Animated(string name) => Find(name).GetComponent<Animator>().enabled;

    protected static bool Playing(string name) => Find(name).GetComponent<AudioSource>().isPlaying;

    protected static void Click(string name) => Scenes.Click(name);

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Frame();
        }
    }

    /// <summary>
    /// Loads the scene and runs the frame in which its scripts start.
    /// </summary>
    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Frames(2);
    }

    /// <summary>
    /// The player presses at from, moves the pointer through the points, a frame to move and a
    /// frame for the contact at each, and lets go.
    /// </summary>
    protected static void Drag(Vector3 from, params Vector3[] points)
    {
        Input.mousePosition = Camera.main.WorldToScreenPoint(from);
        Input.mouseHeld = true;
        Engine.Frame();
        foreach (Vector3 point in points)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(point);
            Frames(2);
        }
        Input.mouseHeld = false;
        Engine.Frame();
    }

    protected static Vector3 At(string name) => Find(name).transform.position;
}
