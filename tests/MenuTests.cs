using Firebase.Analytics;
using Firebase.Messaging;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void StartShowsTheMenuWithItsBannerAndPlayLeadsThroughLoadingToKiteSelection()
    {
        Load("Main_menu");
        Assert.Equal("Main_menu", Scene);
        // Loading the menu asks for the banner at the top left.
        Assert.True(DorbeVan.bannerShown);
        Assert.Equal(DorbeVan.TeldetixAdPostion.TOP_LEFT, DorbeVan.bannerPosition);

        // Play shows LoadingScene for one frame, and the following frame loads the kite selection.
        Click("play");
        Engine.Frame();
        Assert.Equal("LoadingScene", Scene);
        Engine.Frame();
        Assert.Equal("selection_scene", Scene);
    }

    [Fact]
    public void RateAndMoreOpenTheirStorePages()
    {
        Load("Main_menu");
        Click("rateus");
        Click("more");

        // Rate opens the game's store page and More the developer page, in that order.
        Assert.Equal(new[]
        {
            "https://play.google.com/store/apps/details?id=com.examplestudio.kite.fly.fight.match.game",
            "https://play.google.com/store/apps/dev?id=0000000000000000000"
        }, Application.openedURLs);
    }

    [Fact]
    public void EscapeShowsTheExitDialogWhoseButtonsRateShowMoreCloseAndQuit()
    {
        string[] menuButtons = { "play", "rateus", "more" };
        Load("Main_menu");
        // Escape opens the exit dialog and disables the menu's three buttons, so Play no longer
        // leaves the menu.
        Escape();
        Assert.NotNull(Find("exit"));
        Assert.All(menuButtons, name => Assert.False(Find(name).GetComponent<Button>().enabled));
        Click("play");
        Engine.Frame();
        Assert.Equal("Main_menu", Scene);

        Click("exit 1");
        Click("exit 4");
        // exit_btns(5) is called directly rather than by a click; together with exit 1 and exit 4
        // it opens two store pages, and the dialog stays open.
        Find("menu").GetComponent<exit_script>().exit_btns(5);
        Assert.Equal(new[]
        {
            "https://play.google.com/store/apps/details?id=com.examplegames.weddingtailorfashion",
            "https://play.google.com/store/apps/developer?id=ExampleGames"
        }, Application.openedURLs);
        Assert.NotNull(Find("exit"));

        // exit 3 closes the dialog and re-enables the menu buttons.
        Click("exit 3");
        Assert.Null(Find("exit"));
        Assert.All(menuButtons, name => Assert.True(Find(name).GetComponent<Button>().enabled));

        Escape();
        Click("exit 2");
        // After exit 2 the quit is requested, and Time.time stays where it was across a second of
        // frames.
        float time = Time.time;
        Engine.Run(1);
        Assert.True(Application.quitRequested);
        Assert.Equal(time, Time.time);
    }

    private static void Escape()
    {
        Input.keysHeld.Add(KeyCode.Escape);
        Engine.Frame();
        Input.keysHeld.Clear();
    }

    [Fact]
    public void BackgroundMusicKeepsPlayingAcrossSceneLoads()
    {
        // Two frames after Play reach the selection scene: the menu object is gone while the
        // background sound still plays.
        Load("Main_menu");
        Click("play");
        Frames(2);

        Assert.Equal("selection_scene", Scene);
        Assert.True(Playing("BgSound"));
        Assert.Null(Find("menu"));
    }

    [Fact]
    public void TheMenuScreenReachesAnalytics()
    {
        // Cleared first, so the check shows it was the menu load that set it.
        FirebaseAnalytics.currentScreen = null;
        Load("Main_menu");
        Assert.Equal("Main_menu", FirebaseAnalytics.currentScreen);
    }

    [Fact]
    public void PushTokenAndMessageAreLogged()
    {
        Load("Main_menu");
        // The token and the message are handed in as the messaging service would, and each reaches
        // the log.
        FirebaseMessaging.Deliver("token-1");
        FirebaseMessaging.Deliver(new FirebaseMessage { From = "sender-1" });

        Assert.Contains("Received Registration Token: token-1", Debug.logs);
        Assert.Contains("Received a new message from: sender-1", Debug.logs);
    }

    [Fact]
    public void LoadingSceneLoadsTheSceneOfEachNumber()
    {
        // LoadingScene.SceneNumber indexes this list: 2 loads jungle_scene, 9 loads playinggame_2.
        string[] scenes = { "Main_menu", "selection_scene", "jungle_scene", "kite_factory", "factory_cutting", "purchasing_scene", "making_kite", "country_selection", "background_selection", "playinggame_2" };
        for (int number = 0; number < scenes.Length; number++)
        {
            LoadingScene.SceneNumber = number;
            SceneManager.LoadScene("LoadingScene");
            // LoadingScene stays for one frame, and the next frame loads the chosen scene.
            Engine.Frame();
            Assert.Equal("LoadingScene", Scene);
            Engine.Frame();
            Assert.Equal(scenes[number], Scene);
        }
    }
}
