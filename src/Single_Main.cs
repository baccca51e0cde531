/*
 * Drives the single-nail editing screen. On start it copies the sprite held in the static
 * nailswap.getnail, which nailswap.GetNail fills before loading a scene, onto the Image of the
 * object named MiddleFingerSingle. Four public toggles switch among the colour, pattern, sticker
 * and jewel panels, so that at most one of them is visible after any call. They also swap each
 * toolbar icon between its normal and "-inactive" sprite to match. Every branch of every toggle
 * hides colorspanel2, so none of these methods ever shows it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Single_Main : MonoBehaviour
{
    public GameObject colorspanel;
    public GameObject colorspanel2;
    public GameObject patterns;
    public GameObject stickers;
    public GameObject jewels;
    /// <summary>
    /// Static, so the sprite can be read without a reference to this instance; Start overwrites it
    /// from nailswap.getnail each time this component starts.
    /// </summary>
    public static Sprite nailColor;


    // Start is called before the first frame update
    void Start()
    {
        // This works across the scene change because static fields keep their values through
        // SceneManager.LoadScene. If GetNail has not run, getnail is null and the Image's sprite
        // is set to null.
        nailColor = nailswap.getnail;
        Debug.Log(nailColor);
        // GameObject.Find only searches active objects, so MiddleFingerSingle must be active when
        // Start runs, or Find returns null and GetComponent throws.
        Image img = GameObject.Find("MiddleFingerSingle").GetComponent<Image>();
        img.sprite = nailColor;
    }


    /// <summary>
    /// Toggles the colour panel. A call while it is open closes all five panels and resets only the
    /// colorbrush icon. A call while it is closed opens it alone, sets colorbrush to
    /// BottomPanel/color and sets the other three icons to their inactive sprites.
    /// </summary>
    public void nailColors()
    {
        if (colorspanel.activeSelf)
        {
            colorspanel.SetActive(false);
            patterns.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);


            GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");
        }
        else
        {
            colorspanel.SetActive(true);
            patterns.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);


            // Each toolbar icon is looked up by object name every call; renaming "colorbrush",
            // "Patterns", "Sticker" or "Jewels" in the scene makes Find return null and
            // GetComponent throw.
            // Resources.Load returns null if the path is missing under a Resources folder, which
            // would leave the icon blank instead of raising an error.
            GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color");



            GameObject.Find("Patterns").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/patterns-inactive");

            GameObject.Find("Sticker").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers-inactive");

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/jewels-inactive");


        }
    }



    /// <summary>
    /// Same toggle rule as nailColors, applied to the patterns panel; its icon sprites are loaded
    /// from Stickers/ rather than BottomPanel/.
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
            GameObject.Find("Patterns").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/patterns-inactive");
        }
        else
        {
            patterns.SetActive(true);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject.Find("Patterns").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/patterns");


            GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

            GameObject.Find("Sticker").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers-inactive");

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/jewels-inactive");

        }
    }
    /// <summary>
    /// Sticker toggle. Its closing branch hides every panel but resets only the Sticker icon,
    /// leaving the other three icons with whatever sprite they already had.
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

            GameObject.Find("Sticker").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers-inactive");

        }
        else
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(true);
            jewels.SetActive(false);
            colorspanel2.SetActive(false);

            GameObject.Find("Patterns").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/patterns-inactive");

            GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");



            GameObject.Find("Sticker").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers");

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/jewels-inactive");

        }
    }
    /// <summary>
    /// Jewel toggle following the same rule: opening sets the Jewels icon to Stickers/jewels and
    /// the other three icons to their inactive sprites.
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

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/jewels-inactive");

        }
        else
        {
            patterns.SetActive(false);
            colorspanel.SetActive(false);
            stickers.SetActive(false);
            jewels.SetActive(true);
            colorspanel2.SetActive(false);

            GameObject.Find("Patterns").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/patterns-inactive");

            GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

            GameObject.Find("Sticker").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers-inactive");

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/jewels");

        }
    }
}
