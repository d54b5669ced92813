// Stand-in for the 2D Toolkit plug-in's tk2dButton and tk2dTextMesh, written for this project: a
// button that sends its message while enabled, and a text mesh that keeps its text.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName = "";

    /// <summary>
    /// The player's press: while the button is enabled, sends messageName to targetObject.
    /// </summary>
    public void Press()
    {
        if (enabled && gameObject.activeInHierarchy)
        {
            targetObject.SendMessage(messageName);
        }
    }
}

public class tk2dTextMesh : MonoBehaviour
{
    public string text = "";
}
