// The start: does the engine's part and no more. It registers the scenes Main_menu, LoadingScene and
// selection_scene, placing in code the objects their scripts look up (no art), runs the frame loop,
// clicks Play and prints what happens until selection_scene has started.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene("Main_menu");
        while (!Application.quitRequested && Time.frameCount < 100)
        {
            string before = SceneManager.GetActiveScene().name;
            Engine.Frame();
            string scene = SceneManager.GetActiveScene().name;
            if (scene != before)
            {
                Console.WriteLine("Scene loaded: " + scene);
                continue;
            }
            Console.WriteLine(scene + " started, banner: " + (DorbeVan.bannerShown ? DorbeVan.bannerPosition.ToString() : "hidden"));
            if (scene == "selection_scene")
            {
                break;
            }
            Console.WriteLine("Click: Play");
            Scenes.Click("play");
        }
    }
}

/// <summary>
/// The scenes of the start, placed in code as the engine places them from its scene files.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.scenes["Main_menu"] = MainMenu;
        Engine.scenes["LoadingScene"] = () => new GameObject("LoadingScene", typeof(LoadingScene));
        Engine.scenes["selection_scene"] = Selection;
    }

    public static void MainMenu()
    {
        GameObject scripts = new GameObject("menu", typeof(menu), typeof(exit_script), typeof(analytics), typeof(myFirebasenotification));
        menu menu = scripts.GetComponent<menu>();
        scripts.GetComponent<analytics>().scenenname = "Main_menu";
        UiButton("play", menu.Play_Button);
        UiButton("rateus", menu.Rate_Button);
        UiButton("more", menu.more_Button);

        // The exit dialog, hidden until Escape; its buttons pass 1 to 4 to exit_btns.
        exit_script exit = scripts.GetComponent<exit_script>();
        exit.exit = new GameObject("exit");
        for (int btn = 1; btn <= 4; btn++)
        {
            int value = btn;
            UiButton("exit " + btn, () => exit.exit_btns(value)).transform.parent = exit.exit.transform;
        }
        exit.exit.SetActive(false);

        new GameObject("BgSound", typeof(BgSoundScript), typeof(AudioSource)).GetComponent<AudioSource>().Play();
    }

    public static void Selection()
    {
        selection_scenekite scene = new GameObject("selection", typeof(selection_scenekite)).GetComponent<selection_scenekite>();
        for (int i = 0; i < scene.kites.Length; i++)
        {
            scene.kites[i] = Prop("kite " + i);
        }
        UiButton("up", scene.KiteUP_Button);
        UiButton("down", scene.KiteDOWN_Button);
        UiButton("next", scene.Next_Button);
        UiButton("back", scene.Back_Button);
        for (int k = 1; k <= 9; k++)
        {
            Tk2dButton("k" + k, scene.gameObject, "k" + k + "_btn");
        }
    }

    /// <summary>
    /// A placeholder object with a sprite and an animation, both off, and a sound.
    /// </summary>
    public static GameObject Prop(string name, params Type[] more)
    {
        GameObject prop = new GameObject(name, typeof(SpriteRenderer), typeof(Animator), typeof(AudioSource));
        prop.GetComponent<SpriteRenderer>().enabled = false;
        prop.GetComponent<Animator>().enabled = false;
        foreach (Type type in more)
        {
            prop.AddComponent(type);
        }
        return prop;
    }

    public static Button UiButton(string name, UnityAction onClick)
    {
        Button button = new GameObject(name, typeof(Button)).GetComponent<Button>();
        button.onClick.AddListener(onClick);
        return button;
    }

    public static tk2dButton Tk2dButton(string name, GameObject target, string message, bool enabled = true)
    {
        tk2dButton button = Prop(name, typeof(tk2dButton)).GetComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        button.enabled = enabled;
        return button;
    }

    /// <summary>
    /// The player's click on a UI Button, or press on a tk2dButton, found by name.
    /// </summary>
    public static void Click(string name)
    {
        GameObject gameObject = GameObject.Find(name);
        gameObject.GetComponent<Button>()?.OnPointerClick(new PointerEventData());
        gameObject.GetComponent<tk2dButton>()?.Press();
    }
}
