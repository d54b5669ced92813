/*
 * Checks the three choice screens and the plain navigation buttons. Kite, country and background
 * selection each browse with buttons that stop at both ends, keep the choice in GameManager where
 * later scenes read it, and lead on. A table-driven test presses each Back or scene button and
 * checks its target, and a last test loads scene after scene to check where each asks for its
 * banner.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : GameTest
{
    [Fact]
    public void KiteSelectionBrowsesWithinItsLimitsStoresTheKiteAndGoesOn()
    {
        // Where the current kite stands, and where the others are parked out of view.
        Vector3 shown = new Vector3(0.0626456f, -0.11f, 0f);
        Vector3 parked = new Vector3(-0.04f, 5.86f, 0f);
        // An earlier round's kite; Next at once hands on the one shown on opening, kite 2.
        GameManager.Instance.select_Kite = 7;
        Load("selection_scene");
        // Next stores the kite and loads the jungle two frames later.
        Click("next");
        Frames(2);
        Assert.Equal(2, GameManager.Instance.select_Kite);
        Assert.Equal("jungle_scene", Scene);

        Load("selection_scene");
        selection_scenekite scene = Find("selection").GetComponent<selection_scenekite>();

        // Nine presses from counter 0 would reach 9, but the counter stops at 8, the last kite;
        // select_Kite is counter + 1, so 9.
        for (int i = 0; i < 9; i++)
        {
            Click("up");
        }
        Assert.Equal(8, scene.counter);
        Assert.Equal(9, GameManager.Instance.select_Kite);
        // The last kite stands at the shown point and the one before it is parked.
        Assert.Equal(shown, scene.kites[8].transform.position);
        Assert.Equal(parked, scene.kites[7].transform.position);

        // Nine presses down stop at 0, giving kite 1, with kite 2 parked.
        for (int i = 0; i < 9; i++)
        {
            Click("down");
        }
        Assert.Equal(0, scene.counter);
        Assert.Equal(1, GameManager.Instance.select_Kite);
        Assert.Equal(shown, scene.kites[0].transform.position);
        Assert.Equal(parked, scene.kites[1].transform.position);

        // A kite's own button stores its number directly: k7 gives 7.
        Click("k7");
        Frames(2);
        Assert.Equal(7, GameManager.Instance.select_Kite);
        Assert.Equal("jungle_scene", Scene);
    }

    [Fact]
    public void CountrySelectionBrowsesWithinItsLimitsAndGoesOn()
    {
        Load("country_selection");
        contry_selection scene = Find("country").GetComponent<contry_selection>();
        SpriteRenderer country = Find("countrySelection").GetComponent<SpriteRenderer>();
        // The screen opens on the first country sprite.
        Assert.Same(scene.selection[0], country.sprite);

        // The third next stays on selection[2], and later three backs stop at counter 0.
        Click("next");
        Click("next");
        Click("next");
        Assert.Same(scene.selection[2], country.sprite);
        Click("back");
        Assert.Same(scene.selection[1], country.sprite);
        Click("back");
        Click("back");
        Assert.Equal(0, scene.counter);
        Assert.Same(scene.selection[0], country.sprite);

        Click("Next");
        Frames(2);
        Assert.Equal("background_selection", Scene);
    }

    [Fact]
    public void BackgroundSelectionBrowsesWithinItsLimitsStoresItAndGoesOn()
    {
        // An earlier round's background; Next at once hands on the one shown on opening.
        GameManager.Instance.select_backgrounds = 3;
        Load("background_selection");
        // Next and three frames reach the fight scene, which shows bg1 for background 0.
        Click("next");
        Frames(3);
        Assert.Equal(0, GameManager.Instance.select_backgrounds);
        Assert.True(Shown("bg1"));

        Load("background_selection");
        backgroundselection_scene scene = Find("background").GetComponent<backgroundselection_scene>();
        SpriteRenderer background = Find("mainBAckground").GetComponent<SpriteRenderer>();

        // Four presses on bgnext stop at background 3 and four on bgback at 0; select_backgrounds
        // follows the shown sprite.
        for (int i = 0; i < 4; i++)
        {
            Click("bgnext");
        }
        Assert.Equal(3, GameManager.Instance.select_backgrounds);
        Assert.Same(scene.background[3], background.sprite);
        for (int i = 0; i < 4; i++)
        {
            Click("bgback");
        }
        Assert.Equal(0, GameManager.Instance.select_backgrounds);
        Assert.Same(scene.background[0], background.sprite);
        // One step on leaves background 1, which the fight scene shows as bg2.
        Click("bgnext");

        Click("next");
        Frames(3);
        Assert.Equal("playinggame_2", Scene);
        Assert.True(Shown("bg2"));
    }

    [Theory]
    [InlineData("selection_scene", "back", "Main_menu")]
    [InlineData("jungle_scene", "Back", "selection_scene")]
    [InlineData("factory_cutting", "Back", "kite_factory")]
    [InlineData("purchasing_scene", "Back", "factory_cutting")]
    [InlineData("making_kite", "Back", "purchasing_scene")]
    [InlineData("country_selection", "Back", "making_kite")]
    [InlineData("background_selection", "back", "country_selection")]
    [InlineData("background_selection", "mainbg", "playinggame_2")]
    [InlineData("background_selection", "bg1", "playinggame_2")]
    [InlineData("background_selection", "bg2", "playinggame_2")]
    [InlineData("background_selection", "bg3", "playinggame_2")]
    public void ButtonsThatLoadTheirSceneStraight(string scene, string button, string target)
    {
        Load(scene);
        // Only tk2dButtons are switched on here; buttons without one keep their own state.
        if (Find(button).GetComponent<tk2dButton>() is tk2dButton tk2d)
        {
            // The jungle's Back comes on only once the front is up.
            tk2d.enabled = true;
        }
        // Each button loads its target itself, one frame after the click, without LoadingScene.
        Click(button);
        Engine.Frame();
        Assert.Equal(target, Scene);
    }

    [Fact]
    public void EachSceneAsksForItsBannerAndKiteMakingHidesIt()
    {
        (string scene, DorbeVan.TeldetixAdPostion? place)[] banners =
        {
            ("Main_menu", DorbeVan.TeldetixAdPostion.TOP_LEFT),
            ("selection_scene", DorbeVan.TeldetixAdPostion.TOP_LEFT),
            ("jungle_scene", DorbeVan.TeldetixAdPostion.TOP_CENTER),
            ("kite_factory", DorbeVan.TeldetixAdPostion.TOP_LEFT),
            ("factory_cutting", DorbeVan.TeldetixAdPostion.TOP_RIGHT),
            ("purchasing_scene", DorbeVan.TeldetixAdPostion.TOP_CENTER),
            ("making_kite", null),
            ("country_selection", DorbeVan.TeldetixAdPostion.BOTTOM_RIGHT),
            ("playinggame_2", DorbeVan.TeldetixAdPostion.TOP_CENTER)
        };
        foreach ((string scene, DorbeVan.TeldetixAdPostion? place) in banners)
        {
            // Each flag starts opposite to the expected result, so a pass shows the scene changed
            // it: false before scenes that ask for a banner, true before making_kite, which hides
            // it.
            DorbeVan.bannerShown = place == null;
            Load(scene);
            Assert.Equal(place != null, DorbeVan.bannerShown);
            if (place != null)
            {
                // The position is checked only where a banner is expected.
                Assert.Equal(place, DorbeVan.bannerPosition);
            }
        }
    }
}
