using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Toolbar controller for the main scene: toggles the colour, nail look, shape, skin and background
/// panels so at most one is open, and keeps the five toolbar icons in step.
/// </summary>
public class main : MonoBehaviour
{
    public GameObject colorspanel;
    public GameObject nailspanel;
    public GameObject skinpanel;
    public GameObject nailstylepanel;
    public GameObject backgroundpanel;

    /// <summary>
    /// Toggles the colour panel; a second press closes all five panels and resets only the colour
    /// icon.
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

			// Icons are found by object name; renaming "colorbrush", "nails", "singlenail", "skin"
			// or "background" breaks every method here with a null reference.
			GameObject img0555 = GameObject.Find("colorbrush");
			Image img2555 = img0555.GetComponent<Image>();
			Sprite newImage077 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			img2555.sprite = newImage077;
		}
		else
		{
			// Opening one panel closes the other four, so at most one panel is visible.
			colorspanel.SetActive(true);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject img2 = GameObject.Find("colorbrush");
			Image img22 = img2.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("BottomPanel/color");
			img22.sprite = newImage;

			// The other four icons are set inactive so only the opened panel's icon shows as
			// active.
			GameObject img233 = GameObject.Find("nails");
			Image img2233 = img233.GetComponent<Image>();
			Sprite newImage033 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			img2233.sprite = newImage033;

			GameObject img42 = GameObject.Find("singlenail");
			Image img242 = img42.GetComponent<Image>();
			Sprite newImage12 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			img242.sprite = newImage12;


			GameObject img3 = GameObject.Find("skin");
			Image img23 = img3.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			img23.sprite = newImage1;


			GameObject img32 = GameObject.Find("background");
			Image img232 = img32.GetComponent<Image>();
			Sprite newImage2 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			img232.sprite = newImage2;


		}
	}
	/// <summary>
	/// Toggles the nail-looks panel, driven by the "nails" icon.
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

			GameObject img22 = GameObject.Find("nails");
			Image img22222 = img22.GetComponent<Image>();
			Sprite newImage22 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			img22222.sprite = newImage22;
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(true);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			GameObject img22 = GameObject.Find("nails");
			Image img22222 = img22.GetComponent<Image>();
			Sprite newImage22 = Resources.Load<Sprite>("BottomPanel/nail-looks");
			img22222.sprite = newImage22;


			GameObject img222 = GameObject.Find("colorbrush");
			Image img2225 = img222.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("BottomPanel/color-inactive");
			img2225.sprite = newImage;

			GameObject img23 = GameObject.Find("singlenail");
			Image img233 = img23.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			img233.sprite = newImage1;

			GameObject img24 = GameObject.Find("skin");
			Image img242 = img24.GetComponent<Image>();
			Sprite newImage2 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			img242.sprite = newImage2;

			GameObject img25 = GameObject.Find("background");
			Image img252 = img25.GetComponent<Image>();
			Sprite newImage3 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			img252.sprite = newImage3;


		}
	}
	/// <summary>
	/// Toggles the nail-shape panel, driven by the "singlenail" icon.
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

			GameObject img3 = GameObject.Find("singlenail");
			Image img2245 = img3.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			img2245.sprite = newImage1;


		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(true);
			backgroundpanel.SetActive(false);


			GameObject img3 = GameObject.Find("singlenail");
			Image img2245 = img3.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/shape");
			img2245.sprite = newImage1;


			GameObject img5 = GameObject.Find("nails");
			Image img535 = img5.GetComponent<Image>();
			Sprite newImage2 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			img535.sprite = newImage2;

			GameObject img6 = GameObject.Find("colorbrush");
			Image img62 = img6.GetComponent<Image>();
			Sprite newImage3 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			img62.sprite = newImage3;

			GameObject img77 = GameObject.Find("skin");
			Image img7 = img77.GetComponent<Image>();
			Sprite newImage4 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			img7.sprite = newImage4;

			GameObject img88 = GameObject.Find("background");
			Image img8 = img88.GetComponent<Image>();
			Sprite newImage5 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			img8.sprite = newImage5;
		}
	}

	/// <summary>
	/// Toggles the hand-skin panel, driven by the "skin" icon.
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

			GameObject img3 = GameObject.Find("skin");
			Image img23 = img3.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			img23.sprite = newImage1;
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(true);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);



			GameObject img = GameObject.Find("skin");
			Image img2 = img.GetComponent<Image>();
			Sprite newImage33 = Resources.Load<Sprite>("BottomPanel/skin");
			img2.sprite = newImage33;


			GameObject img5 = GameObject.Find("nails");
			Image img535 = img5.GetComponent<Image>();
			Sprite newImage2 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			img535.sprite = newImage2;

			GameObject img6 = GameObject.Find("colorbrush");
			Image img62 = img6.GetComponent<Image>();
			Sprite newImage3 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			img62.sprite = newImage3;

			GameObject img77 = GameObject.Find("singlenail");
			Image img7 = img77.GetComponent<Image>();
			Sprite newImage4 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			img7.sprite = newImage4;

			GameObject img88 = GameObject.Find("background");
			Image img8 = img88.GetComponent<Image>();
			Sprite newImage5 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			img8.sprite = newImage5;
		}
	}

	/// <summary>
	/// Toggles the background panel, driven by the "background" icon.
	/// </summary>
	public void backgrounds()
	{
		if (backgroundpanel.activeSelf)
		{
			// Closing resets only the background icon; the others were already set inactive when
			// this panel opened.
			backgroundpanel.SetActive(false);
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			GameObject img3 = GameObject.Find("background");
			Image img23 = img3.GetComponent<Image>();
			Sprite newImage1 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			img23.sprite = newImage1;
		}
		else
		{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(true);


			GameObject img = GameObject.Find("background");
			Image img2 = img.GetComponent<Image>();
			Sprite newImage33 = Resources.Load<Sprite>("BottomPanel/background");
			img2.sprite = newImage33;


			GameObject img5 = GameObject.Find("nails");
			Image img535 = img5.GetComponent<Image>();
			Sprite newImage2 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			img535.sprite = newImage2;

			GameObject img6 = GameObject.Find("colorbrush");
			Image img62 = img6.GetComponent<Image>();
			Sprite newImage3 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			img62.sprite = newImage3;

			GameObject img77 = GameObject.Find("singlenail");
			Image img7 = img77.GetComponent<Image>();
			Sprite newImage4 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			img7.sprite = newImage4;

			GameObject img88 = GameObject.Find("skin");
			Image img8 = img88.GetComponent<Image>();
			Sprite newImage5 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			img8.sprite = newImage5;
		}
	}
}
