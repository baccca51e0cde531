/*
 * Checks the single-nail selection scene that the menu's GotoNail opens. Two toolbars, main and
 * MainSingle, drive the same five panels, and Open reads them from main's fields. ImageSwap
 * commands take a sprite name as their argument, and Nails reduces the five finger sprites to
 * their distinct names. The last test leaves through nailswap GetNail, which records the sprite
 * and loads the single scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SingleNailTests : Play
{
    public SingleNailTests() => Run("Main_Manue GotoNail x");

    static readonly string[] Panels = { "colorspanel", "nailspanel", "skinpanel", "nailstylepanel", "backgroundpanel" };
    static readonly string[] Icons = { "colorbrush", "nails", "singlenail", "skin", "background" };

    static bool[] Open()
    {
        main bar = Find("main").GetComponent<main>();
        // The order follows main's fields, so index 2 is skinpanel.
        return new[] { bar.colorspanel, bar.nailspanel, bar.skinpanel, bar.nailstylepanel, bar.backgroundpanel }.Select(p => p.activeSelf).ToArray();
    }

    static string[] Nails() => new[] { "MiddleFinger1", "LeftFinger", "RightFinger", "SmallFinger", "Thumb" }.Select(Sprite).Distinct().ToArray();

    [Fact]
    public void BothToolbarsOpenOnePanelAndClosePanelsWhenPressedAgain()
    {
        // The pressed tool's icon loses its -inactive suffix, and every other icon keeps it.
        Run("main nailColors");
        Assert.Equal(new[] { true, false, false, false, false }, Open());
        Assert.Equal(new[] { "BottomPanel/color", "BottomPanel/nail-looks-inactive", "BottomPanel/shape-inactive", "BottomPanel/skin-inactive", "BottomPanel/background-inactive" },
            Icons.Select(Sprite));
        // A panel opened from main closes when MainSingle opens another. Pressing handSkins a
        // second time closes all the panels and sets the skin icon back to inactive.
        Run("MainSingle handSkins");
        Assert.Equal(new[] { false, false, true, false, false }, Open());
        Assert.Equal("BottomPanel/skin", Sprite("skin"));
        Run("MainSingle handSkins");
        Assert.DoesNotContain(true, Open());
        Assert.Equal("BottomPanel/skin-inactive", Sprite("skin"));
    }

    [Fact]
    public void SkinAndBackgroundStartAsDefaultsAndChange()
    {
        Assert.Equal(("Hands/hand-1", "Backgrounds/white-bg"), (Sprite("HandImage"), Sprite("MainBackground")));
        Run("ImageSwap skinchange hand-3", "ImageSwap backgroundchange bg-2");
        Assert.Equal(("Hands/hand-3", "Backgrounds/bg-2"), (Sprite("HandImage"), Sprite("MainBackground")));
    }

    [Fact]
    public void ColourAndTemplateGoOnAllFiveNailsAndAStyleRedrawsTheColour()
    {
        // With the default style st1, c3 gives st1/s1c3. Template n5 then replaces the colour.
        // Colour c4 followed by style s2 redraws the colour from folder st2 as s2c4.
        Run("ImageSwap colorchange c3");
        Assert.Equal(new[] { "st1/s1c3" }, Nails());
        Run("ImageSwap nailchange n5");
        Assert.Equal(new[] { "st1/s1n5" }, Nails());
        Run("ImageSwap colorchange c4", "ImageSwap styleChange s2");
        Assert.Equal(new[] { "st2/s2c4" }, Nails());
    }

    [Fact]
    public void AStyleRedrawsTheTemplateWhenItCameAfterAColour()
    {
        // The style redraws whichever pick came last, here template n5, which becomes st4/s4n5.
        Run("ImageSwap colorchange c3", "ImageSwap nailchange n5", "ImageSwap styleChange s4");
        Assert.Equal(new[] { "st4/s4n5" }, Nails());
    }

    [Fact]
    public void PickingANailRecordsItAndOpensTheSingleNailScene()
    {
        Run("ImageSwap colorchange c3", "nailswap GetNail");
        // The recorded sprite is the colour on the nails, and the loaded build-list entry is named
        // single.
        Assert.Equal("st1/s1c3", nailswap.getnail.name);
        Assert.Equal("single", Engine.buildList[Application.loadedLevel].name);
    }
}
