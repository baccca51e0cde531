using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Toolbar controller for the single-nail scene: each public method toggles one of the colour,
/// pattern, sticker or jewel panels, closes the others, and swaps the toolbar icons between active
/// and inactive sprites.
/// </summary>
public class Single_Main : MonoBehaviour
{
    public GameObject colorspanel;
    public GameObject colorspanel2;
    public GameObject patterns;
    public GameObject stickers;
    public GameObject jewels;
    public static Sprite nailColor;


    // Start is called before the first frame update
    void Start()
    {
        // Reads the sprite that nailswap.GetNail stored before loading this scene; if this scene
        // is opened without going through GetNail, the value is whatever it held last, or null on
        // first run.
        nailColor = nailswap.getnail;
        Debug.Log(nailColor);
        // GameObject.Find only returns active objects, so "MiddleFingerSingle" must be active when
        // Start runs or this line throws.
        Image img = GameObject.Find("MiddleFingerSingle").GetComponent<Image>();
        img.sprite = nailColor;
    }


    /// <summary>
    /// Toggles the colour panel: a second press closes every panel, a first press opens only this
    /// one.
    /// </summary>
    public void nailColors()
    {
        if (colorspanel.activeSelf)
        {
            // All five panels are switched off, including colorspanel2, so closing from any state
            // leaves none visible.
            colorspanel.SetActive(false);
            patterns.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);


            // Only the colour icon is reset here; the other icons were already set inactive when
            // this panel was opened.
            GameObject img0555 = GameObject.Find("colorbrush");
            Image img2555 = img0555.GetComponent<Image>();
            Sprite newImage077 = Resources.Load<Sprite>("BottomPanel/color-inactive");
            img2555.sprite = newImage077;
        }
        else
        {
            // Opening one panel always closes the other four, so at most one panel is visible
            // after this method.
            colorspanel.SetActive(true);
            patterns.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);


            // Each toolbar icon is looked up by object name every call; renaming "colorbrush",
            // "Patterns", "Sticker" or "Jewels" in the scene makes Find return null and
            // GetComponent throw.
            GameObject img2 = GameObject.Find("colorbrush");
            Image img22 = img2.GetComponent<Image>();
            // Resources.Load returns null if the path is missing under a Resources folder, which
            // would leave the icon blank instead of raising an error.
            Sprite newImage = Resources.Load<Sprite>("BottomPanel/color");
            img22.sprite = newImage;



            // The other toolbar icons are forced to their inactive sprites so only the opened
            // panel's icon looks active.
            GameObject img233 = GameObject.Find("Patterns");
            Image img2233 = img233.GetComponent<Image>();
            Sprite newImage033 = Resources.Load<Sprite>("Stickers/patterns-inactive");
            img2233.sprite = newImage033;

            GameObject img2677 = GameObject.Find("Sticker");
            Image img22677 = img2677.GetComponent<Image>();
            Sprite newImage0677 = Resources.Load<Sprite>("Stickers/stickers-inactive");
            img22677.sprite = newImage0677;

            GameObject img26771 = GameObject.Find("Jewels");
            Image img226771 = img26771.GetComponent<Image>();
            Sprite newImage06771 = Resources.Load<Sprite>("Stickers/jewels-inactive");
            img226771.sprite = newImage06771;


        }
    }



    /// <summary>
    /// Toggles the patterns panel in the same way as nailColors.
    /// </summary>
    public void patterchange()
    {
        if (patterns.activeSelf)
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);
            GameObject img8 = GameObject.Find("Patterns");
            Image img28 = img8.GetComponent<Image>();
            Sprite newImaget = Resources.Load<Sprite>("Stickers/patterns-inactive");
            img28.sprite = newImaget;
        }
        else
        {
            patterns.SetActive(true);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject img8 = GameObject.Find("Patterns");
            Image img28 = img8.GetComponent<Image>();
            Sprite newImaget = Resources.Load<Sprite>("Stickers/patterns");
            img28.sprite = newImaget;


            GameObject img42 = GameObject.Find("colorbrush");
            Image img242 = img42.GetComponent<Image>();
            Sprite newImage12 = Resources.Load<Sprite>("BottomPanel/color-inactive");
            img242.sprite = newImage12;

            GameObject img2677 = GameObject.Find("Sticker");
            Image img22677 = img2677.GetComponent<Image>();
            Sprite newImage0677 = Resources.Load<Sprite>("Stickers/stickers-inactive");
            img22677.sprite = newImage0677;

            GameObject img26771 = GameObject.Find("Jewels");
            Image img226771 = img26771.GetComponent<Image>();
            Sprite newImage06771 = Resources.Load<Sprite>("Stickers/jewels-inactive");
            img226771.sprite = newImage06771;

        }
    }
    /// <summary>
    /// Toggles the stickers panel; closing hides all five panels and resets only the sticker icon.
    /// </summary>
    public void stickerchange()
    {
        if (stickers.activeSelf)
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject img2677 = GameObject.Find("Sticker");
            Image img22677 = img2677.GetComponent<Image>();
            Sprite newImage0677 = Resources.Load<Sprite>("Stickers/stickers-inactive");
            img22677.sprite = newImage0677;

        }
        else
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(true);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject img233 = GameObject.Find("Patterns");
            Image img2233 = img233.GetComponent<Image>();
            Sprite newImage033 = Resources.Load<Sprite>("Stickers/patterns-inactive");
            img2233.sprite = newImage033;

            GameObject img42 = GameObject.Find("colorbrush");
            Image img242 = img42.GetComponent<Image>();
            Sprite newImage12 = Resources.Load<Sprite>("BottomPanel/color-inactive");
            img242.sprite = newImage12;



            GameObject img26772 = GameObject.Find("Sticker");
            Image img226772 = img26772.GetComponent<Image>();
            Sprite newImage06772 = Resources.Load<Sprite>("Stickers/stickers");
            img226772.sprite = newImage06772;

            GameObject img26771 = GameObject.Find("Jewels");
            Image img226771 = img26771.GetComponent<Image>();
            Sprite newImage06771 = Resources.Load<Sprite>("Stickers/jewels-inactive");
            img226771.sprite = newImage06771;

        }
    }
    /// <summary>
    /// Toggles the jewels panel; opening it sets the three other icons inactive and its own icon
    /// active.
    /// </summary>
    public void jewelchange()
    {
        if (jewels.activeSelf)
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject img26771 = GameObject.Find("Jewels");
            Image img226771 = img26771.GetComponent<Image>();
            Sprite newImage06771 = Resources.Load<Sprite>("Stickers/jewels-inactive");
            img226771.sprite = newImage06771;

        }
        else
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(true);
            colorspanel2.SetActive(false);

            GameObject img233 = GameObject.Find("Patterns");
            Image img2233 = img233.GetComponent<Image>();
            Sprite newImage033 = Resources.Load<Sprite>("Stickers/patterns-inactive");
            img2233.sprite = newImage033;

            GameObject img42 = GameObject.Find("colorbrush");
            Image img242 = img42.GetComponent<Image>();
            Sprite newImage12 = Resources.Load<Sprite>("BottomPanel/color-inactive");
            img242.sprite = newImage12;

            GameObject img2677 = GameObject.Find("Sticker");
            Image img22677 = img2677.GetComponent<Image>();
            Sprite newImage0677 = Resources.Load<Sprite>("Stickers/stickers-inactive");
            img22677.sprite = newImage0677;

            GameObject img26771 = GameObject.Find("Jewels");
            Image img226771 = img26771.GetComponent<Image>();
            Sprite newImage06771 = Resources.Load<Sprite>("Stickers/jewels");
            img226771.sprite = newImage06771;

        }
    }
}
