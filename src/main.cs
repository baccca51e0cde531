/*
 * Runs the bottom toolbar of the main editing screen, where five public methods each toggle one of
 * five panels. After any call through them at most one panel is visible, and an icon shows its
 * BottomPanel sprite only while its own panel is open. Icons are fetched with GameObject.Find on
 * every call, and Find only returns active objects. The colorbrush, nails, singlenail, skin and
 * background objects must therefore stay active and keep those exact names.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main : MonoBehaviour
{
    /// <summary>
    /// Both branches of every toggle set all five panels explicitly, so the panel state never
    /// depends on what an earlier call left behind.
    /// </summary>
    public GameObject colorspanel;
    public GameObject nailspanel;
    public GameObject skinpanel;
    public GameObject nailstylepanel;
    public GameObject backgroundpanel;

    /// <summary>
    /// Toggles the colour panel. If it is open, all five panels close and only the colorbrush icon
    /// turns inactive. Otherwise it opens alone, its icon becomes active and the other four icons
    /// are set inactive.
    /// </summary>
    public void nailColors()
	{
		if (colorspanel.activeSelf)
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			// The other four icons are not touched here and keep whatever sprite they had.
			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");
		}
		else
		{
			colorspanel.SetActive(true);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color");

			// Resetting each of the four other icons means that switching straight from another
			// panel still leaves only one icon active.
			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");

			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape-inactive");


			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin-inactive");


			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");


		}
	}
	/// <summary>
	/// Same toggle rule for nailspanel, whose icon object is named nails and uses the
	/// BottomPanel/nail-looks sprites.
	/// </summary>
	public void nailTextures()
	{
		if (nailspanel.activeSelf)
		{
			nailspanel.SetActive(false);
			colorspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(true);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks");


			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape-inactive");

			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin-inactive");

			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");


		}
	}
	/// <summary>
	/// Toggles nailstylepanel; its icon object is singlenail and uses the BottomPanel/shape
	/// sprites.
	/// </summary>
	public void nailSingle()
	{
		if (nailstylepanel.activeSelf)
		{
			nailstylepanel.SetActive(false);
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape-inactive");


		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(true);
			backgroundpanel.SetActive(false);


			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape");


			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");

			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin-inactive");

			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");
		}
	}

	/// <summary>
	/// Toggles the skin panel. For example, a call while colours are open hides colours, shows
	/// skin, sets the skin icon to BottomPanel/skin and sets colorbrush to color-inactive.
	/// </summary>
	public void handSkins()
	{
		if (skinpanel.activeSelf)
		{
			skinpanel.SetActive(false);
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin-inactive");
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(true);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);



			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin");


			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");

			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape-inactive");

			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");
		}
	}

	/// <summary>
	/// Toggles the background panel. Calling it twice in a row leaves every panel hidden and the
	/// background icon inactive.
	/// </summary>
	public void backgrounds()
	{
		if (backgroundpanel.activeSelf)
		{
			backgroundpanel.SetActive(false);
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background-inactive");
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(true);


			GameObject.Find("background").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/background");


			GameObject.Find("nails").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");

			GameObject.Find("colorbrush").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/color-inactive");

			GameObject.Find("singlenail").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/shape-inactive");

			GameObject.Find("skin").GetComponent<Image>().sprite = Resources.Load<Sprite>("BottomPanel/skin-inactive");
		}
	}
}
