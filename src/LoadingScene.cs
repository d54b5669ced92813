using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The script of the scene "LoadingScene". Each Next button sets SceneNumber and loads this scene;
/// Start then loads the scene of that number.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    public static int SceneNumber;

    // Indexed by SceneNumber.
    private string[] scenes = { "Main_menu", "selection_scene", "jungle_scene", "kite_factory", "factory_cutting", "purchasing_scene", "making_kite", "country_selection", "background_selection", "playinggame_2" };

    void Start()
    {
        SceneManager.LoadScene(scenes[SceneNumber]);
    }
}
