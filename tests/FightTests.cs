/*
 * Checks the fight scene: the background and kite chosen earlier, the string from kite to hand,
 * the two draining power bars and scores up to a loss, the computer kites' flight modes, and the
 * truck slide. Most tests set the GameManager choices and then load playinggame_2, which reads
 * them on start; the flight tests add kites built in code and drive them with Engine.Run and
 * Engine.Frame. The static TestScenes import supplies Place.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static TestScenes;

public class FightTests : GameTest
{
    [Theory]
    [InlineData(0, 1)]
    [InlineData(3, 9)]
    public void FightShowsTheChosenBackgroundAndKiteWithItsString(int background, int kite)
    {
        // select_backgrounds counts from 0 and the objects from 1: background 3 shows bg4 only.
        GameManager.Instance.select_backgrounds = background;
        GameManager.Instance.select_Kite = kite;
        Load("playinggame_2");

        Assert.Equal(new[] { "bg" + (background + 1) }, new[] { "bg1", "bg2", "bg3", "bg4" }.Where(Shown));
        // Kite objects are named by their number; the other-kite check picks 2 when kite 1 is
        // chosen and 1 otherwise.
        GameObject chosen = Find(kite.ToString());
        Assert.True(chosen.GetComponent<SpriteRenderer>().enabled);
        Assert.True(chosen.GetComponent<BoxCollider>().enabled);
        Assert.False(Shown(kite == 1 ? "2" : "1"));
        // The rope is parented to the chosen kite, so moving the kite by (1, 1) takes the rope
        // from (0, −2) to (1, −1).
        Transform rope = Find("roapplayer-1").transform;
        Assert.Same(chosen.transform, rope.parent);
        Assert.Equal(new Vector3(0, -2, 0), rope.position);

        chosen.transform.position += new Vector3(1, 1, 0);
        Engine.Frame();
        Assert.Equal(new Vector3(1, -1, 0), rope.position);
    }

    [Theory]
    [InlineData("Image")]
    [InlineData("Image (1)")]
    public void PowerBarsDrainScoresCountAndAnEmptyBarLoses(string emptied)
    {
        GameManager.Instance.select_Kite = 1;
        Load("playinggame_2");
        Engine.Run(2);
        Image bar = Find("Image").GetComponent<Image>();
        Image bar1 = Find("Image (1)").GetComponent<Image>();
        // Two seconds in, the first bar has lost 0.03 a second and the second 0.05 / 3 a second: 1
        // − 0.06 = 0.94 and 1 − 0.033 ≈ 0.967, checked to two places.
        Assert.Equal(1 - 0.03f * 2, bar.fillAmount, 2);
        Assert.Equal(1 - 0.05f / 3 * 2, bar1.fillAmount, 2);
        // One score round at a time, two or three seconds long, each scoring once.
        int Scores() => new[] { "TextMesh", "TextMesh (1)" }.Sum(name => int.TryParse(Find(name).GetComponent<tk2dTextMesh>().text, out int score) ? score : 0);
        // One or two rounds have scored after two seconds, three to five after ten; a score text
        // that does not parse counts as 0.
        Assert.InRange(Scores(), 1, 2);
        Engine.Run(8);
        Assert.InRange(Scores(), 3, 5);
        // home stays disabled while the fight goes on.
        Assert.False(Find("home").GetComponent<tk2dButton>().enabled);

        // The two runs empty different bars to show either one loses; 0.01 drains within a second
        // and stops at 0, not below.
        Find(emptied).GetComponent<Image>().fillAmount = 0.01f;
        Engine.Run(1);
        Assert.Equal(0, Find(emptied).GetComponent<Image>().fillAmount);
        // The loss shows its text and home, plays the lose sound and the Hit_03 particles.
        Assert.Equal("You Lose", Find("TextMesh0").GetComponent<tk2dTextMesh>().text);
        Assert.True(Find("TextMesh0").GetComponent<MeshRenderer>().enabled);
        Assert.True(Shown("home"));
        Assert.True(Playing("You Lose"));
        Assert.True(Find("Hit_03").GetComponent<ParticleSystem>().isPlaying);
        // The sound ends and is not started again.
        Find("You Lose").GetComponent<AudioSource>().Stop();
        Engine.Frame();
        Assert.False(Playing("You Lose"));
        // After the loss no kite 1 to 9 can be touched.
        Assert.All(Enumerable.Range(1, 9), k => Assert.False(Find(k.ToString()).GetComponent<BoxCollider>().enabled));

        Click("home");
        Frames(2);
        Assert.Equal("Main_menu", Scene);
    }

    private static kitemovement Kite(string name, float x, float y)
    {
        GameObject kite = Place(Scenes.Prop(name, typeof(kitemovement)), x, y);
        kite.GetComponent<SpriteRenderer>().enabled = true;
        return kite.GetComponent<kitemovement>();
    }

    private static GameObject[] Waypoints(params float[] xy)
    {
        return Enumerable.Range(0, xy.Length / 2).Select(i => Place(new GameObject("waypoint"), xy[2 * i], xy[2 * i + 1])).ToArray();
    }

    [Fact]
    public void OtherKitesFlyFreeWhileSeenOrAlongTheirWaypoints()
    {
        Load("playinggame_2");
        // Five kites, one per mode: free to the left, free to the right, free but outside the view
        // at x = 30, waypoints in order, and two waypoints at random.
        kitemovement left = Kite("left", 0, 0);
        left.isfreemoveent = left.isleftmoving = true;
        kitemovement right = Kite("right", 0, 1);
        right.isfreemoveent = true;
        kitemovement unseen = Kite("unseen", 30, 0);
        unseen.isfreemoveent = true;
        kitemovement inTurn = Kite("in turn", 0, 3);
        inTurn.ispointfollow = inTurn.islinearmovement = true;
        inTurn.waypoints = Waypoints(0, 3, 2, 3, 2, 1);
        kitemovement atRandom = Kite("at random", 0, -3);
        atRandom.ispointfollow = atRandom.isRandomMovement = true;
        atRandom.waypoints = Waypoints(0, -3, 2, -3);

        Engine.Run(0.5f);
        // In half a second the free kites move one unit, so 2 units a second; the one moving right
        // is flipped, the unseen one has not moved, and the waypoint kite is halfway to its second
        // waypoint and flipped toward it.
        Assert.Equal(-1, left.transform.position.x, 1);
        Assert.False(left.GetComponent<SpriteRenderer>().flipX);
        Assert.Equal(1, right.transform.position.x, 1);
        Assert.True(right.GetComponent<SpriteRenderer>().flipX);
        Assert.Equal(30, unseen.transform.position.x);
        Assert.Equal(new Vector3(1, 3, 0), inTurn.transform.position);
        Assert.True(inTurn.GetComponent<SpriteRenderer>().flipX);

        // Past the last waypoint, back to the first, facing left.
        Engine.Run(2.1f);
        Assert.Equal(0, inTurn.currentindex);
        Assert.False(inTurn.GetComponent<SpriteRenderer>().flipX);

        // Over 300 frames the random kite stays on its waypoints' line y = −3 and reaches the
        // waypoint at x = 2.
        float farthest = 0;
        for (int i = 0; i < 300; i++)
        {
            Engine.Frame();
            farthest = System.Math.Max(farthest, atRandom.transform.position.x);
            Assert.Equal(-3, atRandom.transform.position.y);
        }
        Assert.Equal(2, farthest, 3);
    }

    [Fact]
    public void TheStringFollowsItsTwoEnds()
    {
        Load("playinggame_2");
        LineRenderer line = Find("string").GetComponent<LineRenderer>();
        Assert.Equal(2, line.positionCount);
        Assert.Equal(0.04f, line.startWidth);
        Assert.Equal(0.04f, line.endWidth);

        Find("roapplayer-1").transform.position = new Vector3(1, 2, 0);
        Find("hand").transform.position = new Vector3(-1, -3, 0);
        Engine.Frame();
        Assert.Equal(new Vector3(1, 2, 0), line.GetPosition(0));
        Assert.Equal(new Vector3(-1, -3, 0), line.GetPosition(1));
    }

    [Fact]
    public void TheTruckSlidesToItsPlaceInTenSeconds()
    {
        // No scene is loaded: a bare truck at the origin and an object carrying tests, with one
        // frame for it to start.
        GameObject truck = new GameObject("truck");
        new GameObject("slide", typeof(tests));
        Engine.Frame();

        // At five seconds the truck is halfway, 8.06 and −5.29 being half of the final 16.12 and
        // −10.58, as in a steady move from the origin over ten seconds.
        Engine.Run(5);
        Assert.Equal(8.06f, truck.transform.localPosition.x, 1);
        Assert.Equal(-5.29f, truck.transform.localPosition.y, 1);
        Engine.Run(5);
        Assert.Equal(new Vector3(16.12f, -10.582371f, 0f), truck.transform.localPosition);
    }
}
