/*
 * Builds, in code, the scenes that follow kite selection and registers each builder in
 * Engine.scenes under a scene name. Each builder creates only the named objects, components and
 * field links that the scene scripts rely on. Place puts objects at z 0, where the camera at z -10
 * looks, and returns them so calls can be chained. Draggable and the builders switch colliders and
 * buttons on or off to set the starting state that each scene script then takes forward.
 */
using UnityEngine;
using UnityEngine.UI;
using static Scenes;

/// <summary>
/// The scenes after kite selection, placed in code as the engine places them from its scene files:
/// the objects that their scripts look up, by the names the scripts use, and no art.
/// </summary>
public static class TestScenes
{
    /// <summary>
    /// Scenes.Register runs first, so a key written below is the last one set and wins over
    /// anything that call stored under the same name.
    /// </summary>
    public static void Register()
    {
        Scenes.Register();
        Engine.scenes["jungle_scene"] = Jungle;
        Engine.scenes["kite_factory"] = KiteFactory;
        Engine.scenes["factory_cutting"] = FactoryCutting;
        Engine.scenes["purchasing_scene"] = Purchasing;
        Engine.scenes["making_kite"] = MakingKite;
        Engine.scenes["country_selection"] = CountrySelection;
        Engine.scenes["background_selection"] = BackgroundSelection;
        Engine.scenes["playinggame_2"] = PlayingGame;
    }

    /// <summary>
    /// Always sets z to 0, whatever the object's earlier depth, and returns the same object so a
    /// component can be read or changed in the same expression.
    /// </summary>
    public static GameObject Place(GameObject gameObject, float x, float y)
    {
        gameObject.transform.position = new Vector3(x, y, 0);
        return gameObject;
    }

    private static void Props(params string[] names)
    {
        foreach (string name in names)
        {
            Prop(name);
        }
    }

    /// <summary>
    /// The pickable flag only switches the object's BoxCollider on or off. Passing false keeps it
    /// in the scene but unpickable until a script turns the collider on.
    /// </summary>
    private static void Draggable(string name, float x, float y, bool pickable)
    {
        Place(Prop(name, typeof(Drag)), x, y).GetComponent<BoxCollider>().enabled = pickable;
    }

    private static void MainCamera()
    {
        // At z -10 the camera sits in front of the z 0 plane on which Place puts every object.
        new GameObject("Main Camera", typeof(Camera)).transform.position = new Vector3(0, 0, -10);
    }

    private static void Jungle()
    {
        MainCamera();
        GameObject scene = new GameObject("jungle", typeof(junglebtn_scene));
        // collider1 to collider12 in a row, each cutting its bamboo: big-cutt, then big-cutt1 to 11.
        for (int i = 1; i <= 12; i++)
        {
            // x is 2i - 13, so the colliders run from -11 to 11, two units apart. Only collider1
            // starts enabled, so the cuts can start only at the first collider.
            Place(new GameObject("collider" + i, typeof(collision_kite), typeof(BoxCollider)), 2 * i - 13, 0).GetComponent<BoxCollider>().enabled = i == 1;
            Prop(i == 1 ? "big-cutt" : "big-cutt" + (i - 1));
        }
        Place(Prop("machine", typeof(Drag)), 0, 3);
        Place(Prop("truck", typeof(collision_kite), typeof(BoxCollider)), 12, -1.4f);
        for (int i = 1; i <= 3; i++)
        {
            // Bundles 1 to 3 sit at x -3, -6 and -9 on y -3, all with colliders off. Bundles 4 to
            // 6 are created as plain props below.
            Draggable("bamboo-bundle (" + i + ")", -3 * i, -3, false);
        }
        Props("bamboo-bundle (4)", "bamboo-bundle (5)", "bamboo-bundle (6)", "machinsound", "machineindicator", "blade", "bladecover", "kiteani",
            "trucksound", "tyre", "tyre (1)", "front", "indicatordownbtn", "indicatorupbtn", "wooddragindicator");
        Tk2dButton("frontdwnbtn", scene, "frontdwn_btn");
        Tk2dButton("frontupbtn", scene, "frontup_btn", false);
        Tk2dButton("Next", scene, "junglenext_button", false);
        Tk2dButton("Back", scene, "jungleback_button", false);
    }

    private static void KiteFactory()
    {
        MainCamera();
        GameObject scene = new GameObject("truck_scene", typeof(truck_scene));
        // The road: three pieces 10 wide, scrolling left once the truck moves.
        ScrollingScript road = new GameObject("MOVEINGOBJECT", typeof(ScrollingScript)).GetComponent<ScrollingScript>();
        // The road starts disabled and is moved only once something enables it.
        road.enabled = false;
        road.isLooping = true;
        road.speed = new Vector2(5, 5);
        road.direction = new Vector2(-1, 0);
        for (int i = 0; i < 3; i++)
        {
            // Pieces sit at x -10, 0 and 10. With 10-wide bounds they meet edge to edge, and
            // parenting them to the road lets its scrolling move all three together.
            GameObject piece = Place(Prop("road " + i), 10 * i - 10, 0);
            piece.GetComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds(Vector3.zero, new Vector3(10, 10, 0)) };
            piece.transform.parent = road.transform;
        }
        Props("trucksound", "truck startup", "welcome", "tyre", "tyre (1)", "fbg");
        // The button's SpriteRenderer is switched on after creation, so this button is visible
        // from the start.
        Tk2dButton("staring-butn (1) 1", scene, "MOve_Button").GetComponent<SpriteRenderer>().enabled = true;
        Tk2dButton("Next", scene, "kitefactorynext_btn", false);
    }

    private static void FactoryCutting()
    {
        MainCamera();
        // The cutter carries the scene script and a BoxCollider, and the three buttons below are
        // attached to this object.
        GameObject cutter = Place(new GameObject("cutter", typeof(factorycutting_scene), typeof(BoxCollider)), -0.56f, -1.46f);
        for (int i = 0; i < 3; i++)
        {
            // The pieces are named big-cutt, big-cutt (1) and big-cutt (2), at x 3, 4.5 and 6, and
            // all start unpickable.
            Draggable(i == 0 ? "big-cutt" : "big-cutt (" + i + ")", 3 + 1.5f * i, 2, false);
        }
        Props("machinesound", "liver2", "Indicator", "small-nut", "small-nut (1)", "small-nut (2)", "small-nut (3)", "needle", "needle (1)",
            "wooddragindicator", "plate2", "wood", "wood (1)", "wood (2)");
        Tk2dButton("liver", cutter, "machineOn_btn");
        Tk2dButton("Next", cutter, "cuttingnext_btn");
        Tk2dButton("Back", cutter, "cuttingback_btn");
    }

    /// <summary>
    /// Tools and CartSprites are parallel: the tool at index i matches the cart sprite at the same
    /// index, so both arrays must keep the same length and order.
    /// </summary>
    public static readonly string[] Tools = { "cuttr", "pencil-1", "kapra1", "glue1 (1)", "dum", "drop", "dooor (1)", "wood" };
    public static readonly string[] CartSprites = { "cuttrcart", "pencilcart1", "kapracart1", "gluecart1", "dumcart1", "dropcart1", "doorcart1", "woodcart2" };

    private static void Purchasing()
    {
        MainCamera();
        GameObject cart = Place(new GameObject("cart", typeof(cartCollosion), typeof(purchasing_scene), typeof(BoxCollider)), 0, 2);
        // A 2 by 2 collider around the cart at (0, 2) is the area that dragged tools reach.
        cart.GetComponent<BoxCollider>().size = new Vector3(2, 2, 1);
        for (int i = 0; i < Tools.Length; i++)
        {
            // Tools are spaced 1.5 apart from x -5 to 5.5, and only the first, cuttr, starts
            // pickable.
            Draggable(Tools[i], 1.5f * i - 5, -3, i == 0);
        }
        Props(CartSprites);
        Props("newindicator", "pencilindicator", "kapraindicator", "glueindicator", "dumindicator", "dropindicator", "doorindicator", "woodindicator", "click - button");
        Prop("Hit_03", typeof(ParticleSystem));
        Tk2dButton("Next", cart, "purchasingnext_button", false);
        Tk2dButton("Back", cart, "purchasingback_button");
    }

    private static void MakingKite()
    {
        // No camera is created for this scene.
        GameObject scene = new GameObject("making", typeof(making_kite));
        // Each button with the message it sends; only the cloth and Back are on at the start.
        string[] buttons =
        {
            "kapra-btn", "kapra_btn", "pencil-btn", "pencil_btn", "pencil-1", "bigpencil_btn", "cuttr-btn", "cuttr_btn", "cuttr", "bigcuttr_btn",
            "gluebtn", "glue_btn", "glue", "bigglue_btn", "stick-btn", "wood_btn", "Next", "makingkitenxt_btn", "dooor-btn", "door_btn",
            "door-1", "doorpurple_btn", "door-2", "greendoor_btn", "door-3", "pinkdoor_btn", "door-4", "reddoor_btn", "style-btn", "style_btn",
            "stylebtn1", "style1_btn", "stylebtn2", "style2_btn", "stylebtn3", "style3_btn", "stylebtn4", "style4_btn", "expresion-btn", "expr_btn",
            "expresion-1", "laughexpr_btn", "expresion-2", "ahhexpr_btn", "expresion-3", "hahaexpr_btn", "expresion-4", "angryexpr_btn",
            "Next (1)", "makingkiteenextt_btn", "Back", "makingkitebck_btn"
        };
        // The list is read in name and message pairs, so it must keep an even length; an odd entry
        // would make buttons[i + 1] go out of range. The 52 entries give 26 buttons.
        for (int i = 0; i < buttons.Length; i += 2)
        {
            Tk2dButton(buttons[i], scene, buttons[i + 1], buttons[i] == "kapra-btn" || buttons[i] == "Back");
        }
        for (int k = 1; k <= 9; k++)
        {
            // Each k from 1 to 9 adds two props, kite-k and kk.
            Props("kite-" + k, "k" + k);
        }
        Props("kapraani", "pencilani", "pencilbtnindi", "cuttrani", "cuttrbtnindi", "glueani", "gluebtnindi", "stickani", "wood", "wood-1",
            "purpledoor", "greendoor", "pinkdoor", "reddoor", "pentagoonstyle", "batmanstyle", "chinkaarstyle", "trianglestyle",
            "color-1", "color-2", "color-3", "color-4", "laughexpr", "ahhexpr", "hahaexpr", "angryexpr");
    }

    private static void CountrySelection()
    {
        contry_selection scene = new GameObject("country", typeof(contry_selection)).GetComponent<contry_selection>();
        // Three empty sprites fill the selection array, which is given exactly three entries here.
        scene.selection = new[] { new Sprite(), new Sprite(), new Sprite() };
        scene.countrySelection = Prop("countrySelection");
        UiButton("next", scene.next_Button);
        UiButton("back", scene.back_Button);
        // The Next and Back buttons are attached to the scene's own GameObject and each sends its
        // own message.
        Tk2dButton("Next", scene.gameObject, "countryselnext_button");
        Tk2dButton("Back", scene.gameObject, "countryselback_button");
    }

    private static void BackgroundSelection()
    {
        backgroundselection_scene scene = new GameObject("background", typeof(backgroundselection_scene)).GetComponent<backgroundselection_scene>();
        // Four empty sprites fill the background array.
        scene.background = new[] { new Sprite(), new Sprite(), new Sprite(), new Sprite() };
        scene.mainBAckground = Prop("mainBAckground");
        UiButton("bgnext", scene.bgnext_Button);
        UiButton("bgback", scene.bgback_Button);
        UiButton("next", scene.next_button);
        UiButton("back", scene.back_button);
        UiButton("mainbg", scene.mainbg_button);
        UiButton("bg1", scene.bg1_button);
        UiButton("bg2", scene.bg2_button);
        UiButton("bg3", scene.bg3_button);
    }

    private static void PlayingGame()
    {
        MainCamera();
        GameObject scene = new GameObject("play", typeof(play_scene), typeof(Kite_Collder_));
        Props("bg1", "bg2", "bg3", "bg4", "powerbar", "powerbar-r", "You Lose");
        for (int k = 1; k <= 9; k++)
        {
            // The nine kites are named 1 to 9, all placed at (0, 2), and their colliders start
            // disabled.
            Place(Prop(k.ToString(), typeof(BoxCollider)), 0, 2).GetComponent<BoxCollider>().enabled = false;
        }
        GameObject rope = Place(Prop("roapplayer-1"), 0, -2);
        Prop("Hit_03", typeof(ParticleSystem));
        Tk2dButton("home", scene, "Home_button", false);

        // The two power bars, the two scores and the message.
        Kite_Collder_ fight = scene.GetComponent<Kite_Collder_>();
        fight.cooldown = new GameObject("Image", typeof(Image)).GetComponent<Image>();
        fight.cooldown1 = new GameObject("Image (1)", typeof(Image)).GetComponent<Image>();
        // These two text meshes are created but not linked to any field. Only TextMesh0 below is
        // assigned to the fight script.
        new GameObject("TextMesh", typeof(tk2dTextMesh), typeof(MeshRenderer));
        new GameObject("TextMesh (1)", typeof(tk2dTextMesh), typeof(MeshRenderer));
        fight.mesh = new GameObject("TextMesh0", typeof(tk2dTextMesh), typeof(MeshRenderer)).GetComponent<tk2dTextMesh>();
        // The message text starts hidden because its MeshRenderer is switched off.
        fight.mesh.GetComponent<MeshRenderer>().enabled = false;

        // The kite's string, from the rope to the player's hand.
        GameObject line = new GameObject("string", typeof(LineRenderer), typeof(draw2dline));
        line.GetComponent<draw2dline>().stage1 = rope.transform;
        // The line's two ends are the rope at (0, -2) and a bare hand object at (0, -4).
        line.GetComponent<draw2dline>().stage2 = Place(new GameObject("hand"), 0, -4).transform;
    }
}
