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
            // Resources.Load paths are relative to a Resources folder and take no file extension.
            GameObject.Find("Stickers1").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers-inactive");

        }
        else
        {
            stickers.SetActive(true);
            jewels.SetActive(false);
            colorpanel.SetActive(false);
            backgroundpanel.SetActive(false);
            GameObject.Find("Stickers1").GetComponent<Image>().sprite = Resources.Load<Sprite>("Stickers/stickers");

            GameObject.Find("Jewels").GetComponent<Image>().sprite = Resources.Load<Sprite>("stickers/jewels-inactive");
            GameObject.Find("BackgroundPanel").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");
        }
    }
    
}
