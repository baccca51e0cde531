/*
 * Checks the menu buttons and the restart done by Program.Start. The tests read the ad and scene
 * lines that Play captures from the console, and the engine's statics quit, buildList and Roots.
 */
using System.Linq;
using Heyzap;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void NextSceneShowsAnAdThenOpensTheScene()
    {
        Run("Main_Manue Next_Scene 1");
        // The ad line comes before the scene line, so the ad is shown before the load.
        Assert.Contains("ad: rewarded\nscene Hand", output.ToString());
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void WithNoRewardedAdFetchedTheAdIsAnInterstitial()
    {
        // The flag is set before any press. The first Next_Scene still gets a rewarded ad, and the
        // second gets an interstitial.
        HZIncentivizedAd.emptyNextFetch = true;
        Run("Main_Manue Next_Scene 0", "Main_Manue Next_Scene 1");
        Assert.Contains("ad: rewarded\nscene Menu\nad: interstitial\nscene Hand", output.ToString());
    }

    [Fact]
    public void StartResetsTheShapeAndNailThatTheHandSceneChanged()
    {
        Run("Main_Manue Next_Scene 1", "Selection_Script Shape_Sprite_Change3", "Sprite_Change GetNail4");
        Assert.Equal(("s3", 4), (Selection_Script.folder, Sprite_Change.nail_Number));
        // This is the same restart that Play's constructor runs. It returns the folder and nail
        // number to s1 and 1.
        Program.Start();
        Assert.Equal(("s1", 1), (Selection_Script.folder, Sprite_Change.nail_Number));
    }

    [Fact]
    public void ExitGameQuits()
    {
        Run("Main_Manue Exit_Game");
        Assert.True(Engine.quit);
    }

    [Fact]
    public void SceneButtonsOpenTheirScenes()
    {
        Run("Main_Manue Scene_Number");
        Assert.Equal("Hand", Engine.buildList[Application.loadedLevel].name);
        Program.Start();
        Run("Main_Manue GotoNail x");
        Assert.Equal("SingleNail", Engine.buildList[Application.loadedLevel].name);
    }

    [Fact]
    public void TheCopiesThatComeBackWithTheMenuDestroyThemselves()
    {
        // The references are taken at the first menu. After two returns exactly one Adds root and
        // one BgSoundController root remain, and both are these originals, so the reloaded copies
        // are the ones removed.
        GameObject adds = Adds.Instance.gameObject, music = BgSoundController.Instance.gameObject;
        Run("Main_Manue Next_Scene 0", "Main_Manue Next_Scene 0");
        Assert.Same(adds, Engine.Roots.Single(g => g.name == "Adds"));
        Assert.Same(music, Engine.Roots.Single(g => g.name == "BgSoundController"));
    }
}
