// The build list, and each scene built in code from what the scripts find by name or have filled
// in the inspector (shared/scenes.md), since the engine's scene files are not part of the project.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Builds each scene in code. Register fills Engine.buildList, EndFrame runs an entry's build
    /// method when its scene loads, and then Awake and Start reach the new scripts, so every field
    /// set here is in place before those calls.
    /// </summary>
    public static void Register()
    {
        // Start calls this on every restart, so the list is cleared first to keep entries from
        // piling up. Each entry's position is the index that Application.LoadLevel takes, so Menu
        // must stay at 0. Each name is what SceneManager.LoadScene matches.
        Engine.buildList.Clear();
        Engine.buildList.Add(("Menu", Menu));
        Engine.buildList.Add(("Hand", Hand));
        Engine.buildList.Add(("Paint", PaintScene));
        Engine.buildList.Add(("SingleNail", SingleNailScene));
        Engine.buildList.Add(("single", SingleScene));
    }

    /// <summary>
    /// Each new GameObject begins as a root. Passing false to SetParent keeps its local values, so
    /// a later At call places it relative to the parent. Components are added in the order given,
    /// each after any type its RequireComponent attributes name.
    /// </summary>
    static GameObject Add(string name, GameObject parent = null, params Type[] components)
    {
        GameObject g = new GameObject(name);
        if (parent != null) g.transform.SetParent(parent.transform, false);
        foreach (Type type in components) g.AddComponent(type);
        return g;
    }

    /// <summary>
    /// Wake only calls scripts whose objects are active in the hierarchy, and Find skips inactive
    /// ones. A script on an object hidden here therefore gets no Awake or Start when the scene
    /// loads.
    /// </summary>
    static GameObject Hidden(string name, GameObject parent = null, params Type[] components)
    {
        GameObject g = Add(name, parent, components);
        g.SetActive(false);
        return g;
    }

    static GameObject At(this GameObject g, float x, float y, float scale = 1)
    {
        g.transform.localPosition = new Vector3(x, y, 0);
        g.transform.localScale = new Vector3(scale, scale, scale);
        return g;
    }

    static void Menu()
    {
        // Button_Script is added after the two scripts named in the call, so it is third in
        // component order. SendMessage reaches the scripts in that order.
        Add("Main_Manue", null, typeof(Main_Manue), typeof(SingleNail)).AddComponent<Button_Script>().scene_Number = 1;
        Add("Adds", null, typeof(Adds));
        Add("BgSoundController", null, typeof(BgSoundController));
    }

    static void Hand()
    {
        Add("Selection_Script").AddComponent<Selection_Script>().Panels =
            Enumerable.Range(1, 5).Select(i => Hidden("Panel" + i)).ToArray();
        // Index 0 is nail_Finger1, which becomes middlefinger, and index 4 becomes thumb.
        GameObject[] nails = Enumerable.Range(1, 5).Select(i => Add("nail_Finger" + i, null, typeof(SpriteRenderer))).ToArray();
        Sprite_Change picker = Add("Sprite_Change").AddComponent<Sprite_Change>();
        (picker.middlefinger, picker.leftfinger, picker.rightfinger, picker.smallfinger, picker.thumb) = (nails[0], nails[1], nails[2], nails[3], nails[4]);
        foreach (string name in new[] { "tool1", "tool2", "tool3", "tool4", "tool5", "hand", "wader", "footer", "bg" })
            Add(name, null, typeof(SpriteRenderer));
    }

    /// <summary>
    /// Seven buttons lie in a row at y -3, with x = i - 4, running from -3 to 3. Each message name
    /// ends in the button's index, so circle-3 with "Paint_Sprite_Change" sends
    /// "Paint_Sprite_Change3".
    /// </summary>
    static void Circles(GameObject panel, string message, GameObject target)
    {
        for (int i = 1; i <= 7; i++)
        {
            tk2dButton button = Add("circle-" + i, panel, typeof(BoxCollider)).At(i - 4, -3).AddComponent<tk2dButton>();
            button.messageName = message + i;
            button.targetObject = target;
        }
    }

    static void PaintScene()
    {
        Paint_Script script = Add("Main_Manue").AddComponent<Paint_Script>();
        // These six panels stay active, unlike the hidden panels of the other scenes.
        script.Panels = Enumerable.Range(0, 6).Select(i => Add("Panel" + i)).ToArray();
        Circles(script.Panels[0], "Paint_Sprite_Change", script.gameObject);
        Circles(script.Panels[2], "Pattern_Sprite_Change", script.gameObject);
        (script.Shape1, script.Shape2, script.Shape3, script.Shape4) = (Hidden("Shape1"), Hidden("Shape2"), Hidden("Shape3"), Hidden("Shape4"));
        foreach (string name in new[] { "tool11", "tool22", "tool33", "tool44" }) Add(name, null, typeof(SpriteRenderer));
        Add("paint1", null, typeof(SpriteRenderer)).At(0, 0, 0.1f);

        GameObject scene1 = Add("scene1");
        GameObject nail = Add("Paint_Manue", scene1);
        Paint paint = Add("rect1", nail, typeof(SpriteRenderer)).AddComponent<Paint>();
        Add("pattern", nail, typeof(SpriteRenderer));
        Add("sticker", nail, typeof(SpriteRenderer), typeof(Drag1)).At(0, 0, 0.3f);
        Add("jeweller", nail, typeof(SpriteRenderer), typeof(Drag1)).At(0, 0, 0.3f);

        // scene2 is offset by -10 on x, so its children sit 10 units to the left of scene1's.
        GameObject scene2 = Add("scene2").At(-10, 0);
        GameObject hand = Add("hand", scene2, typeof(SpriteRenderer));
        string[] fingers = { "temp", "temp2", "temp3", "temp4", "temp5", "temp1", "temp22", "temp33", "temp44", "temp55" };
        // x = i % 5 * 0.5 - 1 gives -1, -0.5, 0, 0.5, 1, and each x appears twice. For example, i
        // = 7 ("temp33") gives 2 * 0.5 - 1 = 0, the same x as "temp3". Under the hand, the world x
        // runs from -11 to -9.
        for (int i = 0; i < fingers.Length; i++) Add(fingers[i], hand, typeof(BoxCollider)).At(i % 5 * 0.5f - 1, 1, 0.26f);

        (paint.s1, paint.s2, paint.s3, paint.s4) = (Hidden("s1"), Hidden("s2"), Hidden("s3"), Hidden("s4"));
        (paint.scene1, paint.scene2, paint.slider) = (scene1, scene2, Add("slider"));
        foreach (string name in new[] { "home_Apply", "share_Apply", "apply_To_All", "popUp" }) Add(name).At(0, 0, 0);
        // Both fields hold the same empty array.
        paint.ArrayList_Paint = paint.ExtraPaint = new GameObject[0];
    }

    static void SingleNailScene()
    {
        GameObject[] panels = new[] { "colorspanel", "nailspanel", "skinpanel", "nailstylepanel", "backgroundpanel" }.Select(n => Hidden(n)).ToArray();
        // With dynamic, the five field names are bound at run time. If a script lacks one of them,
        // a binder exception is thrown during the scene build. Both scripts receive the same five
        // panel objects.
        foreach (dynamic bar in new MonoBehaviour[] { Add("main").AddComponent<main>(), Add("MainSingle").AddComponent<MainSingle>() })
            (bar.colorspanel, bar.nailspanel, bar.skinpanel, bar.nailstylepanel, bar.backgroundpanel) = (panels[0], panels[1], panels[2], panels[3], panels[4]);
        Add("ImageSwap", null, typeof(ImageSwap));
        foreach (string name in new[] { "colorbrush", "nails", "singlenail", "skin", "background", "HandImage", "MainBackground" })
            Add(name, null, typeof(Image));
        GameObject[] fingers = Fingers(null);
        nailswap picker = Add("nailswap").AddComponent<nailswap>();
        (picker.middlefinger, picker.leftfinger, picker.rightfinger, picker.smallfinger, picker.thumb) = (fingers[0], fingers[1], fingers[2], fingers[3], fingers[4]);
    }

    /// <summary>
    /// Fingers sit at y 1 with x = i - 2, running from -2 to 2. They are ordered as the finger
    /// fields are assigned: middle, left, right, small, thumb.
    /// </summary>
    static GameObject[] Fingers(GameObject hand) =>
        new[] { "MiddleFinger1", "LeftFinger", "RightFinger", "SmallFinger", "Thumb" }
            .Select((name, i) => Add(name, hand, typeof(Image)).At(i - 2, 1)).ToArray();

    static void SingleScene()
    {
        // colorspanel, stickers and jewels are shared objects, also given to MainSingleImage.
        GameObject colors = Hidden("colorspanel"), stickers = Hidden("stickers"), jewels = Hidden("jewels");
        Single_Main bar = Add("Single_Main").AddComponent<Single_Main>();
        (bar.colorspanel, bar.colorspanel2, bar.patterns, bar.stickers, bar.jewels) = (colors, Hidden("colorspanel2"), Hidden("patterns"), stickers, jewels);
        MainSingleImage stickerBar = Add("MainSingleImage").AddComponent<MainSingleImage>();
        (stickerBar.colorpanel, stickerBar.stickers, stickerBar.jewels, stickerBar.backgroundpanel) = (colors, stickers, jewels, Hidden("backgroundpanel"));
        foreach (string name in new[] { "colorbrush", "Patterns", "Sticker", "Jewels", "Stickers1", "BackgroundPanel" })
            Add(name, null, typeof(Image));

        GameObject scene1 = Add("scene1");
        Add("rect1", scene1, typeof(SpriteRenderer));
        GameObject finger = Add("MiddleFingerSingle", scene1, typeof(Image));
        // paint1 sits at (2, -2), and its child Paint is scaled to 0.1.
        GameObject brush = Add("paint1").At(2, -2);
        Add("Paint", brush, typeof(Image)).At(0, 0, 0.1f);
        GameObject scene2 = Hidden("scene2");
        Drag drag = brush.AddComponent<Drag>();
        (drag.scene1, drag.scene2) = (scene1, scene2);

        Swap swap = Add("Swap").AddComponent<Swap>();
        (swap.stick, swap.jewel, swap.color2, swap.pattternChangeSingle222) = (Hidden("stick"), Hidden("jewel"), Hidden("color2"), Hidden("pattternChangeSingle222"));
        (swap.paint1, swap.textures, swap.fingersticker, swap.fingerjewel) =
            (brush, Hidden("textures", finger, typeof(Image)), Hidden("fingersticker", finger, typeof(Image)), Hidden("fingerjewel", finger, typeof(Image)));
        // The returned array is not kept. With HandPanel at (5, 0), these fingers land at world x
        // 3 to 7.
        Fingers(Add("HandPanel").At(5, 0));
    }
}
