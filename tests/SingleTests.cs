/*
 * Checks the single scene, which the constructor enters by GotoNail, colour c3 and nailswap
 * GetNail, so MiddleFingerSingle starts as st1/s1c3. Swap holds the brush paint1, the sticker, the
 * jewel and the pattern objects as fields. Swap commands choose colours, patterns, stickers and
 * jewels, and drag commands move paint1 over the finger. Stamps are objects tagged Finish. The
 * tests check their sprites and positions, the copy of the finger placed on HandPanel on release,
 * and what toggle and Apply_To_All copy onto the hand.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SingleTests : Play
{
    public SingleTests() => Run("Main_Manue GotoNail x", "ImageSwap colorchange c3", "nailswap GetNail");

    static GameObject[] Stamps() => GameObject.FindGameObjectsWithTag("Finish");

    static Swap Swap() => Find("Swap").GetComponent<Swap>();

    [Fact]
    public void OpeningShowsThePickedNailAndHidesTheBrushStickerAndJewel()
    {
        Assert.Equal("st1/s1c3", Sprite("MiddleFingerSingle"));
        // The brush, sticker and jewel all stay hidden until one of them is chosen.
        Assert.False(Swap().paint1.activeSelf || Swap().stick.activeSelf || Swap().jewel.activeSelf);
    }

    [Fact]
    public void ToolbarOpensOnePanelAndStickerButtonToggles()
    {
        Single_Main bar = Find("Single_Main").GetComponent<Single_Main>();
        Run("Single_Main jewelchange");
        // The panels are listed in field order. jewelchange opens only jewels and lights only the
        // Jewels icon, and a second press closes it again.
        Assert.Equal(new[] { false, false, false, false, true }, new[] { bar.colorspanel, bar.colorspanel2, bar.patterns, bar.stickers, bar.jewels }.Select(p => p.activeSelf));
        Assert.Equal(new[] { "BottomPanel/color-inactive", "Stickers/patterns-inactive", "Stickers/stickers-inactive", "Stickers/jewels" },
            new[] { "colorbrush", "Patterns", "Sticker", "Jewels" }.Select(Sprite));
        Run("Single_Main jewelchange");
        Assert.False(bar.jewels.activeSelf);
        // Sticker toggles the stickers panel and switches the Stickers1 icon between its active
        // and inactive names.
        Run("MainSingleImage Sticker");
        Assert.True(bar.stickers.activeSelf);
        Assert.Equal("Stickers/stickers", Sprite("Stickers1"));
        Run("MainSingleImage Sticker");
        Assert.False(bar.stickers.activeSelf);
        Assert.Equal("Stickers/stickers-inactive", Sprite("Stickers1"));
    }

    [Fact]
    public void AColourShowsTheBrushWithItsCircle()
    {
        // Colour n30 shows paint1 with the brush circle Circle-3.
        Run("Swap colorchange n30");
        Assert.True(Swap().paint1.activeSelf);
        Assert.Equal("Circle-3", Sprite("Paint"));
    }

    [Fact]
    public void StickersAndJewelsShowOnTheFinger()
    {
        Run("Swap stickerchange star", "Swap jewelchange 3");
        Assert.Equal(("Stickers/star", "jewels/3"), (Sprite("fingersticker"), Sprite("fingerjewel")));
    }

    [Fact]
    public void APatternAndItsColourShowTheirTexture()
    {
        // patternchange shows the pattern object, and the colour picked next combines with it into
        // texture p1c2.
        Run("Swap patternchange p1");
        Assert.True(Swap().pattternChangeSingle222.activeSelf);
        Run("Swap patternchangecolor c2");
        Assert.Equal("Textures/p1c2", Sprite("textures"));
    }

    [Fact]
    public void TheBrushStampsOnTheFingerAndReleaseCopiesItOntoTheHand()
    {
        // A two-point drag leaves two stamps inside MiddleFingerSingle. The first uses Circle-1,
        // the brush for n26, and the second sits at 0.1,0.2.
        Run("Swap colorchange n26", "drag paint1 0,0 0.1,0.2");
        GameObject[] stamps = Find("MiddleFingerSingle").GetComponentsInChildren<Transform>().Where(t => t.gameObject.tag == "Finish").Select(t => t.gameObject).ToArray();
        Assert.Equal(2, stamps.Length);
        Assert.Equal("Circle-1", stamps[0].GetComponent<UnityEngine.UI.Image>().sprite.name);
        At(stamps[1], 0.1f, 0.2f);
        // On release the finger is cloned onto HandPanel at MiddleFinger1's position. The four
        // Finish objects are the two stamps plus their two copies, and paint1 is parked at 2,-2.
        GameObject copy = Find("MiddleFingerSingle(Clone)");
        Assert.Same(Find("HandPanel").transform, copy.transform.parent);
        At(copy, Find("MiddleFinger1").transform.position.x, Find("MiddleFinger1").transform.position.y);
        Assert.Equal(4, Stamps().Length);
        At(Swap().paint1, 2, -2);
    }

    [Fact]
    public void TheBrushPaintsNothingOutsideTheNail()
    {
        // Points 0.5,0 and 0,-0.6 lie on or past the nail's edge and 2,2 is far off, so none of
        // them stamps.
        Run("Swap colorchange n26", "drag paint1 0.5,0 2,2 0,-0.6");
        Assert.Empty(Stamps());
    }

    [Fact]
    public void ApplyCopiesTheFingerOntoTheHandAndApplyToAllOntoTheOtherFingers()
    {
        // The toggle puts a copy named Clone1 on HandPanel, hides textures and shows scene2.
        Run("Swap colorchange n26", "paint1 toggle");
        Assert.Same(Find("HandPanel").transform, Find("Clone1").transform.parent);
        Assert.False(Swap().textures.activeInHierarchy);
        Assert.True(Find("scene2").activeSelf);
        Run("paint1 Apply_To_All");
        // Apply_To_All clones Clone1 onto the four other fingers, and Zip checks each one against
        // its finger in HandPanel's child order.
        GameObject[] copies = Find("HandPanel").GetComponentsInChildren<Transform>().Where(t => t.name == "Clone1(Clone)").Select(t => t.gameObject).ToArray();
        foreach (var (copy, finger) in copies.Zip(new[] { "LeftFinger", "RightFinger", "SmallFinger", "Thumb" }))
            At(copy, Find(finger).transform.position.x, Find(finger).transform.position.y);
        Assert.Equal(4, copies.Length);
    }
}
