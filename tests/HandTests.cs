/*
 * Checks the hand scene, which the constructor opens by pressing the menu's Next_Scene 1 after
 * Play has restarted the game. Commands such as "Selection_Script Tool1" run in order through
 * Play.Run. The assertions read back sprite names, panel activity and the statics
 * Selection_Script.folder and Sprite_Change. Nails reduces the five finger sprites to their
 * distinct names, so a one-element result means all five nails show the same sprite.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HandTests : Play
{
    public HandTests() => Run("Main_Manue Next_Scene 1");

    static string[] Nails() => Enumerable.Range(1, 5).Select(i => Sprite("nail_Finger" + i)).Distinct().ToArray();

    [Fact]
    public void ToolTabsOpenOnlyTheirPanelAndHighlightTheirTab()
    {
        GameObject[] panels = Find("Selection_Script").GetComponent<Selection_Script>().Panels;
        Assert.DoesNotContain(panels, p => p.activeSelf);
        // After Tool1 and then Tool3 only the third panel is open, so a later tab closes the
        // earlier tab's panel. The highlighted tab reads t30 while the others keep their plain
        // names.
        Run("Selection_Script Tool1", "Selection_Script Tool3");
        Assert.Equal(new[] { false, false, true, false, false }, panels.Select(p => p.activeSelf));
        Assert.Equal(new[] { "BottomPanel/t1", "BottomPanel/t2", "BottomPanel/t30", "BottomPanel/t4", "BottomPanel/t5" },
            Enumerable.Range(1, 5).Select(i => Sprite("tool" + i)));
    }

    [Fact]
    public void AColourGoesOnAllFiveNailsInTheShapeFolder()
    {
        Run("Selection_Script Color_Nail_Sprite_Change1");
        Assert.Equal(new[] { "s1/s1n26" }, Nails());
    }

    [Fact]
    public void ADesignGoesOnAllFiveNails()
    {
        Run("Selection_Script Nail_Sprite_Change3");
        Assert.Equal(new[] { "st1/s1n3" }, Nails());
    }

    [Fact]
    public void AShapeRedrawsTheChosenColourInItsFolder()
    {
        // The colour picked while the folder is s1 is redrawn from folder s3, so s1n26 becomes
        // s3n26.
        Run("Selection_Script Color_Nail_Sprite_Change1", "Selection_Script Shape_Sprite_Change3");
        Assert.Equal(new[] { "s3/s3n26" }, Nails());
        Assert.Equal("s3", Selection_Script.folder);
    }

    [Fact]
    public void AShapeRedrawsTheLastRecordedNailEvenADesign()
    {
        // Design 5 comes after the colour, so shape 2 redraws n5 and not the colour.
        Run("Selection_Script Color_Nail_Sprite_Change1", "Selection_Script Nail_Sprite_Change5", "Selection_Script Shape_Sprite_Change2");
        Assert.Equal(new[] { "s2/s2n5" }, Nails());
    }

    [Fact]
    public void SkinSandalsAndBackgroundChangeTheirObjects()
    {
        Run("Selection_Script Skin_Sprite_Change2", "Selection_Script Chapel_Sprite_Change4", "Selection_Script Bg_Sprite_Change3");
        Assert.Equal(new[] { "Hands/hand-2", "Hands/w4", "Hands/f4", "Backgrounds/bg-4" },
            new[] { "hand", "wader", "footer", "bg" }.Select(Sprite));
    }

    [Fact]
    public void PickingANailRecordsItAndOpensThePaintScene()
    {
        Run("Selection_Script Color_Nail_Sprite_Change1");
        // The sprite is read while the hand scene is still loaded, so it can be compared with what
        // GetNail4 records.
        Sprite nail = Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite;
        Run("Sprite_Change GetNail4");
        Assert.Equal((4, nail), (Sprite_Change.nail_Number, Sprite_Change.getnail));
        Assert.Equal(2, Application.loadedLevel);
    }
}
