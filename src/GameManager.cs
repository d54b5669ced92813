using UnityEngine;

/// <summary>
/// What one scene hands on to the next: the chosen kite and background, and where a dragged object
/// goes back to. One instance, shared by every scene; no scene holds an object for it.
/// </summary>
public class GameManager
{
    public static readonly GameManager Instance = new GameManager();

    public int select_Kite;
    public int select_backgrounds;
    public Vector3 is_old_position;
}
