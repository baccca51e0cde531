using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Application = UnityEngine.Application;
public class MainSingleImage : MonoBehaviour
{
    public GameObject colorpanel;
    public GameObject stickers;
    public GameObject jewels;
    public GameObject backgroundpanel;
    /// <summary>
    /// Toggles the sticker panel. Pressing it while open closes all four panels. Opening it hides
    /// the jewel, colour and background panels and swaps the tab button sprites to match.
    /// </summary>
    public void Sticker()
    {
        if (stickers.activeSelf)
        {
            Debug.Log("jksajkld");
            stickers.SetActive(false);
            jewels.SetActive(false);
            colorpanel.SetActive(false);
            backgroundpanel.SetActive(false);
            // GameObject.Find only finds active objects, so the "Stickers1" button must be active
            // here or GetComponent throws.
            GameObject Image = GameObject.Find("Stickers1");
            UnityEngine.UI.Image image = Image.GetComponent<UnityEngine.UI.Image>();
            // Resources.Load paths are relative to a Resources folder and take no file extension.
            Sprite spr = Resources.Load<Sprite>("Stickers/stickers-inactive");
            image.sprite = spr;

        }
        else
        {
            stickers.SetActive(true);
            jewels.SetActive(false);
            colorpanel.SetActive(false);
            backgroundpanel.SetActive(false);
            GameObject Image = GameObject.Find("Stickers1");
            UnityEngine.UI.Image image = Image.GetComponent<UnityEngine.UI.Image>();
            Sprite spr = Resources.Load<Sprite>("Stickers/stickers");
            image.sprite = spr;

            GameObject Image1 = GameObject.Find("Jewels");
            UnityEngine.UI.Image image1 = Image1.GetComponent<UnityEngine.UI.Image>();
            Sprite spr1 = Resources.Load<Sprite>("stickers/jewels-inactive");
            image1.sprite = spr1;
            GameObject Image2 = GameObject.Find("BackgroundPanel");
            UnityEngine.UI.Image image2 = Image2.GetComponent<UnityEngine.UI.Image>();
            Sprite spr2 = Resources.Load<Sprite>("BottomPanel/background-inactive");
            image2.sprite = spr2;
        }
    }
    
}
