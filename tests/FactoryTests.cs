/*
 * Walks the kite-making chain of scenes from the jungle to the kite designer through the player's
 * drags and clicks. Each test loads its scene through GameTest, acts with Drag and Click, advances
 * the clock with Engine.Run or Frames, and then reads positions, shown sprites, animators and
 * sounds by object name. All but the camera test end by pressing Next and checking the scene it
 * loads, which is the scene another test here opens, so together they follow the game's order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FactoryTests : GameTest
{
    [Fact]
    public void JungleCutsTheBambooStepByStepThenLoadsTheTruck()
    {
        Load("jungle_scene");
        // The machine's start point, kept so the check after the long drag can show it went back
        // there on release.
        Vector3 machine = At("machine");
        // Zone(i) is the position of the cutting zone named collider<i>, e.g. Zone(3) is
        // collider3's position.
        Vector3 Zone(int i) => At("collider" + i);

        // collider3 is still off: nothing is cut out of turn.
        Drag(machine, Zone(3));
        Assert.False(Animated("big-cutt2"));

        // One unbroken drag: press on the machine, then two frames at each of collider1 to
        // collider12 in order, then release, so each zone is reached only after the one before it.
        Drag(machine, Enumerable.Range(1, 12).Select(Zone).ToArray());
        for (int i = 1; i <= 12; i++)
        {
            // Zone i belongs to the piece with suffix i − 1, and zone 1 to the unsuffixed one: i =
            // 1 checks big-cutt, i = 3 checks big-cutt2, i = 12 checks big-cutt11.
            Assert.True(Animated(i == 1 ? "big-cutt" : "big-cutt" + (i - 1)));
        }
        Assert.Equal(machine, At("machine"));

        // Just over seven seconds lets the cutting end: a cut piece is hidden again, the second
        // bundle appears, the truck stands in place and its front animates, with the down
        // indicator inviting the next click.
        Engine.Run(7.1f);
        Assert.False(Shown("big-cutt5"));
        Assert.True(Shown("bamboo-bundle (2)"));
        Assert.Equal(new Vector3(6.17f, -1.4f, 0), At("truck"));
        Assert.True(Animated("front"));
        Assert.True(Shown("indicatordownbtn"));

        // Lowering the front must be finished within 2.1 seconds.
        Click("frontdwnbtn");
        Engine.Run(2.1f);
        Assert.Equal(new Vector3(-1.2f, -1.54f, 0), At("front"));
        // Each bundle dragged onto the truck can no longer be found by name, and its counterpart
        // three numbers higher shows on the truck: bundle (1) brings bundle (4), bundle (3) brings
        // bundle (6).
        for (int i = 1; i <= 3; i++)
        {
            Drag(At("bamboo-bundle (" + i + ")"), At("truck"));
            Assert.Null(Find("bamboo-bundle (" + i + ")"));
            Assert.True(Shown("bamboo-bundle (" + (i + 3) + ")"));
        }
        // The up indicator appears only after the third bundle.
        Assert.True(Shown("indicatorupbtn"));

        // Raising the front brings Next into view within 2.1 seconds and makes Back pressable;
        // after the click, two frames complete the load.
        Click("frontupbtn");
        Engine.Run(2.1f);
        Assert.Equal(new Vector3(3.44f, 2.43f, 0), At("Next"));
        Assert.True(Find("Back").GetComponent<tk2dButton>().enabled);
        Click("Next");
        Frames(2);
        Assert.Equal("kite_factory", Scene);
    }

    [Fact]
    public void TruckRideScrollsTheRoadUntilItArrives()
    {
        Load("kite_factory");
        // Next is not yet usable before the ride: one frame after the click the scene is
        // unchanged.
        Click("Next");
        Engine.Frame();
        Assert.Equal("kite_factory", Scene);

        // The start button begins both truck sounds and the tyre animation, and hides itself.
        Click("staring-butn (1) 1");
        Assert.True(Playing("trucksound"));
        Assert.True(Playing("truck startup"));
        Assert.True(Animated("tyre (1)"));
        Assert.False(Shown("staring-butn (1) 1"));

        // 5 units a second to the left; the first piece has left the view and goes after the last.
        Engine.Run(1);
        // After one second the moving object is at x = −5, and the road pieces stand 10 units
        // apart: piece 2 at 5, piece 0 moved on to 15.
        Assert.Equal(-5, At("MOVEINGOBJECT").x, 1);
        Assert.Equal(15, At("road 0").x, 1);
        Assert.Equal(5, At("road 2").x, 1);

        // Arrival falls between 15.5 and 16.5 seconds of riding: Next is still hidden at the first
        // check and shown at the second, when scrolling has stopped, the engine sound has given
        // way to the welcome sound and the wheel no longer turns.
        Engine.Run(14.5f);
        Assert.False(Shown("Next"));
        Engine.Run(1);
        Assert.False(Find("MOVEINGOBJECT").GetComponent<ScrollingScript>().enabled);
        Assert.True(Shown("Next"));
        Assert.False(Playing("trucksound"));
        Assert.True(Playing("welcome"));
        Assert.False(Animated("tyre"));

        Click("Next");
        Frames(2);
        Assert.Equal("factory_cutting", Scene);
    }

    [Fact]
    public void ALayerLinkedToTheCameraTakesItAlong()
    {
        Load("kite_factory");
        // A fresh layer built in code and linked to the camera, not one taken from the scene.
        ScrollingScript layer = new GameObject("layer", typeof(ScrollingScript)).GetComponent<ScrollingScript>();
        layer.isLinkedToCamera = true;

        // After one second the layer is at y = −10 and the main camera has moved the same amount,
        // so a linked layer carries the camera with it.
        Engine.Run(1);
        Assert.Equal(-10, layer.transform.position.y, 1);
        Assert.Equal(-10, Camera.main.transform.position.y, 1);
    }

    [Fact]
    public void FactoryCutsEachPieceOnceTheMachineIsOn()
    {
        // Where a cut piece ends up, and the drop point the pieces are dragged to.
        Vector3 cutter = new Vector3(-0.56f, -1.46f, 0);
        Vector3 drop = new Vector3(0, -1.46f, 0);
        Load("factory_cutting");
        Vector3 first = At("big-cutt");
        // Before the lever is pulled, a dropped piece returns to its start.
        Drag(first, drop);
        Assert.Equal(first, At("big-cutt"));

        // The lever starts the machine sound and shows its pulled sprite.
        Click("liver");
        Assert.True(Playing("machinesound"));
        Assert.True(Shown("liver2"));
        string[] pieces = { "big-cutt", "big-cutt (1)", "big-cutt (2)" };
        string[] woods = { "wood", "wood (1)", "wood (2)" };
        // Each piece in turn: the drop starts its wood animation, and 2.1 seconds later the piece
        // rests at the cutter.
        for (int i = 0; i < 3; i++)
        {
            Drag(At(pieces[i]), drop);
            Assert.True(Animated(woods[i]));
            Engine.Run(2.1f);
            Assert.Equal(cutter, At(pieces[i]));
        }
        // After the third piece the machine falls silent and Next has moved into view.
        Assert.False(Playing("machinesound"));
        Assert.Equal(new Vector3(3.48f, 1.86f, 0), At("Next"));

        Click("Next");
        Frames(2);
        Assert.Equal("purchasing_scene", Scene);
    }

    [Fact]
    public void CartTakesTheToolsInTheirOrder()
    {
        Load("purchasing_scene");
        // Order matters: the pencil dragged first goes back and its cart sprite stays hidden, and
        // the cutter released four units right of the cart ends at its start.
        Vector3 cart = At("cart");
        Vector3 pencil = At("pencil-1");
        Drag(pencil, cart);
        Assert.Equal(pencil, At("pencil-1"));
        Assert.False(Shown("pencilcart1"));

        Vector3 cuttr = At("cuttr");
        Drag(cuttr, cart + new Vector3(4, 0, 0));
        Assert.Equal(cuttr, At("cuttr"));

        // The tools go in TestScenes.Tools order; Next stays disabled until the last is in, and
        // each tool shows its matching entry in TestScenes.CartSprites.
        for (int i = 0; i < TestScenes.Tools.Length; i++)
        {
            Assert.False(Find("Next").GetComponent<tk2dButton>().enabled);
            GameObject tool = Find(TestScenes.Tools[i]);
            Drag(tool.transform.position, cart);
            // Put away before the release, which no longer reaches it.
            Assert.False(tool.activeSelf);
            Assert.Equal(cart, tool.transform.position);
            Assert.True(Shown(TestScenes.CartSprites[i]));
        }
        // The full cart plays the Hit_03 particles and enables Next, which then moves into view
        // within 2.1 seconds.
        Assert.True(Find("Hit_03").GetComponent<ParticleSystem>().isPlaying);
        Assert.True(Find("Next").GetComponent<tk2dButton>().enabled);
        Engine.Run(2.1f);
        Assert.Equal(new Vector3(3.92f, 2.38f, 0), At("Next"));

        Click("Next");
        Frames(2);
        Assert.Equal("making_kite", Scene);
    }

    [Theory]
    [InlineData(3)]
    [InlineData(9)]
    public void KiteMakingRunsItsButtonsInTurn(int kite)
    {
        // Set before loading so the scene reads it on start; running for kites 3 and 9 checks the
        // names built from the number.
        GameManager.Instance.select_Kite = kite;
        Load("making_kite");
        // Out of turn, the cutter button does not show the cutter.
        Click("cuttr-btn");
        Assert.False(Shown("cuttr"));

        // Cloth first brings the chosen kite's sprite, kite-<n>, and disables Back.
        Click("kapra-btn");
        Assert.True(Shown("kite-" + kite));
        Assert.False(Find("Back").GetComponent<tk2dButton>().enabled);
        // The remaining buttons in their required order, each pressed once, ending with the stick
        // that shows the wood.
        foreach (string button in new[] { "pencil-btn", "pencil-1", "cuttr-btn", "cuttr", "gluebtn", "glue", "stick-btn" })
        {
            Click(button);
        }
        Assert.True(Shown("wood"));
        // Next swaps the plain kite-<n> for the finished k<n>, which the door, style and
        // expression steps then decorate.
        Click("Next");
        Assert.True(Shown("k" + kite));
        Assert.False(Shown("kite-" + kite));

        Click("dooor-btn");
        Click("door-1");
        // door-1 tints the finished kite; door-2 then shows the green door.
        Assert.Equal(new Color(249 / 255f, 4 / 255f, 4 / 255f), Find("k" + kite).GetComponent<SpriteRenderer>().color);
        Click("door-2");
        Assert.True(Shown("greendoor"));
        // With the style panel open, door-3 no longer shows the pink door, and stylebtn3 shows its
        // style.
        Click("style-btn");
        Click("door-3");
        Assert.False(Shown("pinkdoor"));
        Click("stylebtn3");
        Assert.True(Shown("chinkaarstyle"));
        Click("expresion-btn");
        Click("expresion-4");
        Assert.True(Shown("angryexpr"));

        Click("Next (1)");
        Frames(2);
        Assert.Equal("country_selection", Scene);
    }
}
