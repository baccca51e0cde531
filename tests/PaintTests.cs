/*
 * Checks the paint scene. The constructor reaches it by opening the hand scene, picking colour 1
 * and pressing GetNail2, so each test starts with s1/s1n26 recorded for finger 2. Painting is
 * played as drags: Paint presses Tool1, drags the circle-3 swatch to 0,0, then drags over rect1,
 * the nail, through the given points. Stamps are the objects tagged Finish. The tests check their
 * sprites, positions, sorting and parents, and what toggle, Apply_To_All, the back steps and the
 * None buttons do with copies of Paint_Manue on the hand.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PaintTests : Play
{
    public PaintTests() => Run("Main_Manue Next_Scene 1", "Selection_Script Color_Nail_Sprite_Change1", "Sprite_Change GetNail2");

    /// <summary>
    /// FindGameObjectsWithTag searches the whole scene, so stamps inside copies of Paint_Manue are
    /// counted too.
    /// </summary>
    static GameObject[] Stamps() => GameObject.FindGameObjectsWithTag("Finish");

    static GameObject[] Panels() => Find("Main_Manue").GetComponent<Paint_Script>().Panels;

    static bool ColliderOn(string name) => Find(name).GetComponent<BoxCollider>().enabled;

    /// <summary>
    /// Tool1 and the swatch drag must come first. As BeforeAColourIsPickedADragPaintsNothing shows,
    /// a drag over rect1 alone stamps nothing.
    /// </summary>
    static void Paint(params string[] points) => Run("Main_Manue Tool1", "drag circle-3 0,0", "drag rect1 " + string.Join(" ", points));

    [Fact]
    public void OpeningShowsThePickedNailAndPutsFiveCopiesOnTheHand()
    {
        Assert.Equal("s1/s1n26", Sprite("rect1"));
        Assert.False(Find("rect1").GetComponent<PolygonCollider2D>().enabled);
        Assert.DoesNotContain(Panels(), p => p.activeSelf);
        Assert.True(Find("Shape1").activeSelf);
        // The copies are matched by their clone name among hand's direct children. Zip pairs them
        // with temp to temp5 in child order, so their order is checked as well.
        GameObject[] copies = Children("hand").Where(g => g.name == "Paint_Manue(Clone)").ToArray();
        Assert.Equal(5, copies.Length);
        foreach (var (copy, temp) in copies.Zip(new[] { "temp", "temp2", "temp3", "temp4", "temp5" }))
            At(copy, Find(temp).transform.position.x, Find(temp).transform.position.y);
    }

    [Fact]
    public void WithNoNailPickedTheNailIsTheFirstDefault()
    {
        // With the static cleared, Reset reloads the scene, and the nail falls back to s1/s1n1.
        Sprite_Change.getnail = null;
        Run("rect1 Reset");
        Assert.Equal("s1/s1n1", Sprite("rect1"));
    }

    [Fact]
    public void ToolsOpenTheirPanelsAndToolFiveMakesStickerAndJewelMovable()
    {
        Run("Main_Manue Tool3");
        Assert.Equal(new[] { false, false, false, true, false, true }, Panels().Select(p => p.activeSelf));
        Assert.Equal(new[] { "BottomPanel/t1", "Stickers/t2", "Stickers/t30", "Stickers/t4" },
            new[] { "tool11", "tool22", "tool33", "tool44" }.Select(Sprite));
        // The collider is switched off by hand first. That way the check after Tool5 shows that
        // Tool5 turns it on, not that it started on.
        Find("sticker").GetComponent<BoxCollider2D>().enabled = false;
        Run("Main_Manue Tool5");
        Assert.DoesNotContain(Panels(), p => p.activeSelf);
        Assert.True(Find("sticker").GetComponent<BoxCollider2D>().enabled);
    }

    [Fact]
    public void ADragOnTheNailStampsThePickedColourUnderThePaint()
    {
        // Two points give two circle-3 stamps under Paint_Manue. The later stamp has the higher
        // sortingOrder, so it draws above the first, and ArrayList_Paint holds both in the same
        // order.
        Paint("0,0", "0.2,0.1");
        Assert.Equal("circle-3", Sprite("paint1"));
        GameObject[] stamps = Stamps();
        Assert.Equal(new[] { "circle-3", "circle-3" }, stamps.Select(s => s.GetComponent<SpriteRenderer>().sprite.name));
        Assert.All(stamps, s => Assert.Same(Find("Paint_Manue").transform, s.transform.parent));
        At(stamps[1], 0.2f, 0.1f);
        Assert.True(stamps[1].GetComponent<SpriteRenderer>().sortingOrder > stamps[0].GetComponent<SpriteRenderer>().sortingOrder);
        Assert.Equal(stamps, Find("rect1").GetComponent<Paint>().ArrayList_Paint);
        // The nail itself stays at 0,0, so the drag does not move it.
        At(Find("rect1"), 0, 0);
    }

    [Fact]
    public void BeforeAColourIsPickedADragPaintsNothing()
    {
        Run("drag rect1 0,0 0.1,0.1");
        Assert.Empty(Stamps());
    }

    [Fact]
    public void APointOnTheNailsEdgeStampsNothing()
    {
        // A point 0.5 from the centre along either axis stamps nothing, while 0.49 stamps once.
        Paint("0.5,0", "0,-0.5", "0.49,0");
        At(Assert.Single(Stamps()), 0.49f, 0);
    }

    [Fact]
    public void APatternSetPutsItsTextureOnThePatternAndPatternNoneClearsIt()
    {
        // Pattern_3 followed by the circle-2 swatch gives texture s3c2, which names both choices.
        Run("Main_Manue Tool2", "Main_Manue Pattern_3", "drag circle-2 0,0");
        Assert.Equal("Textures/s3c2", Sprite("pattern"));
        Run("Main_Manue Pattern_None");
        Assert.Null(Sprite("pattern"));
    }

    [Fact]
    public void StickersAndJewelsAreChosenAndCleared()
    {
        Run("Main_Manue Sticker_Sprite_Change1 star", "Main_Manue Jewellers_Sprite_Change4");
        Assert.Equal(("Stickers/star", "jewels/4"), (Sprite("sticker"), Sprite("jeweller")));
        Run("Main_Manue Sticker_None", "Main_Manue Jeweller_None");
        Assert.Equal((null, null), (Sprite("sticker"), Sprite("jeweller")));
    }

    [Fact]
    public void ADraggedStickerFollowsThePointerAndDrawsOnTopOnlyOverTheNail()
    {
        // The jeweller is released at 2,2, off the nail, and keeps sorting order 5. The sticker is
        // released over the nail at 0.3,0.2 and is raised to 22229.
        Run("drag sticker 0,0 0.3,0.2", "drag jeweller 0,0 0.2,0.2 2,2");
        At(Find("sticker"), 0.3f, 0.2f);
        At(Find("jeweller"), 2, 2);
        Assert.Equal((22229, 5), (Find("sticker").GetComponent<SpriteRenderer>().sortingOrder, Find("jeweller").GetComponent<SpriteRenderer>().sortingOrder));
    }

    [Fact]
    public void ApplyCopiesThePaintedNailOntoThePickedFinger()
    {
        // The toggle shows a rewarded ad after the paint scene load. It moves Paint_Manue2, named
        // for finger 2, onto hand at temp2, carrying its single stamp.
        Paint("0,0");
        Run("rect1 toggle");
        Assert.Contains("ad: rewarded", output.ToString().Split("scene Paint")[1]);
        GameObject copy = Find("Paint_Manue2");
        Assert.Same(Find("hand").transform, copy.transform.parent);
        At(copy, Find("temp2").transform.position.x, Find("temp2").transform.position.y);
        Assert.Single(copy.GetComponentsInChildren<Transform>(), t => t.gameObject.tag == "Finish");
        // The scenes swap: scene2 comes to 0,0 and scene1 goes to -10,0. The collider on temp2 is
        // on and the one on temp22 is off, which is the reverse of what Apply_To_All leaves.
        At(Find("scene2"), 0, 0);
        At(Find("scene1"), -10, 0);
        Assert.True(Find("s1").activeSelf);
        Assert.True(ColliderOn("temp2") && !ColliderOn("temp22"));
    }

    [Fact]
    public void ASecondApplyWithoutABackStepMakesNoSecondCopy()
    {
        Run("rect1 toggle", "rect1 toggle");
        Assert.Single(Children("hand"), g => g.name == "Paint_Manue2");
    }

    [Fact]
    public void ApplyToAllCopiesTheNailOntoAllFiveFingersInPlaceOfItsLastCopies()
    {
        // The hand starts with five clones and gains five more, making ten. After a back step, a
        // toggle and another Apply_To_All the count is still ten, so the new five replace the last
        // batch.
        Run("rect1 toggle", "rect1 Apply_To_All");
        Assert.Equal(10, Children("hand").Count(g => g.name == "Paint_Manue(Clone)"));
        Assert.True(!ColliderOn("temp2") && ColliderOn("temp22"));
        Run("rect1 Back_Toggle1", "rect1 toggle", "rect1 Apply_To_All");
        Assert.Equal(10, Children("hand").Count(g => g.name == "Paint_Manue(Clone)"));
    }

    [Fact]
    public void ABackStepRestoresThePickedFingersCopyAndClearsTheDecorations()
    {
        Paint("0,0");
        // Back_Toggle1 undoes finger 2's apply. Paint_Manue2 is gone, Paint_Manue again has five
        // children, and the fifth, whose name starts with 01, sits at local 0,0 with the stamp.
        // The sticker sprite is cleared with its collider on, and scene1 is back at 0,0.
        Run("Main_Manue Sticker_Sprite_Change1 star", "rect1 toggle", "rect1 Back_Toggle1");
        Assert.Null(Find("Paint_Manue2"));
        GameObject restored = Children("Paint_Manue")[4];
        Assert.StartsWith("01", restored.name);
        Assert.Equal((0f, 0f), (restored.transform.localPosition.x, restored.transform.localPosition.y));
        Assert.Single(restored.GetComponentsInChildren<Transform>(), t => t.gameObject.tag == "Finish");
        Assert.Equal(5, Children("Paint_Manue").Length);
        Assert.Null(Sprite("sticker"));
        At(Find("scene1"), 0, 0);
        Assert.True(Find("sticker").GetComponent<BoxCollider2D>().enabled);
    }

    [Fact]
    public void ABackStepForAnotherFingerRestoresNothing()
    {
        // Back_Toggle without a number leaves Paint_Manue2 on the hand and Paint_Manue with four
        // children.
        Run("rect1 toggle", "rect1 Back_Toggle");
        Assert.NotNull(Find("Paint_Manue2"));
        Assert.Equal(4, Children("Paint_Manue").Length);
    }

    [Fact]
    public void PaintNoneRemovesTheStamps()
    {
        Paint("0,0", "0.1,0");
        Run("rect1 Paint_None");
        Assert.Empty(Stamps());
    }

    [Fact]
    public void PatternNoneOnThePaintClearsTheRestoredNailsPatternToo()
    {
        // The pattern set before the toggle stays on the restored nail, and Pattern_None on rect1
        // removes it from there.
        Run("Main_Manue Tool2", "Main_Manue Pattern_1", "drag circle-1 0,0", "rect1 toggle", "rect1 Back_Toggle1");
        GameObject restored = Children("Paint_Manue")[4];
        Assert.Contains(restored.GetComponentsInChildren<Transform>(), t => t.name == "pattern");
        Run("rect1 Pattern_None");
        Assert.DoesNotContain(restored.GetComponentsInChildren<Transform>(), t => t.name == "pattern");
    }

    [Fact]
    public void ThePopUpOpensAndCancelsResetReloadsAndExitQuits()
    {
        // An open pop-up is scaled above 1 and turns off the collider on temp1. Cancel scales it
        // to 0 and turns that collider back on.
        Run("rect1 Show_Confirm_PopUp_Manue");
        Assert.True(Find("popUp").transform.localScale.x > 1 && !ColliderOn("temp1"));
        Run("rect1 PopUp_Cancel");
        Assert.True(Find("popUp").transform.localScale.x == 0 && ColliderOn("temp1"));
        Paint("0,0");
        // Reset clears the stamps and reloads, so the paint scene load is the last line of output.
        Run("rect1 Reset");
        Assert.Empty(Stamps());
        Assert.EndsWith("scene Paint\n", output.ToString());
        Run("rect1 Exit_Game");
        Assert.True(Engine.quit);
    }
}
