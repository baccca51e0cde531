/*
 * Applies choices to the nail being edited. Colour, sticker, jewel and pattern calls each show a
 * target object and load a Resources sprite into its Image, building the path from a folder name
 * and the string passed in. Choices are kept in static fields such as style, color and
 * patternsignle, which every Swap instance shares and which survive scene loads. patternchange
 * must run before patternchangecolor, because the second reads the prefix the first stores.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Swap : MonoBehaviour
{
	public static string style;
	public static string color;
	public static string template;
	public static string pattern1;
	public static string skin;
	public static string lastefect;
	public static Image tempNail1;
	public static Image tempNail2;
	public static Image tempNail3;
	public static Image tempNail4;
	public static Image tempNail5;
	public static string folder;

	public GameObject stick;
	public GameObject jewel;
	
	public GameObject paint1;
	public GameObject textures;
	
	
	public GameObject color2;
	public GameObject fingersticker;
	public GameObject fingerjewel;


	// Start is called before the first frame update
	void Start()
    {

		stick.SetActive(false);
		jewel.SetActive(false);

		paint1.SetActive(false);

		// These defaults are reset on every Start; with style "s1", colorchange uses folder st1
		// until style changes.
		style = "s1";
		color = "c2";
		template = string.Empty;

		skin = "hand-1";
	}



    // Update is called once per frame
    void Update()
    {

    }
	public void colorchange(string nailcolor)
	{
		paint1.SetActive(true);
		lastefect = "clr";
		color = nailcolor;

		// Maps style to folder, so "s3" gives "st3". Any other style leaves folder at the value
		// the last call set.
		if (style == "s1")
		{
			folder = "st1";
		}
		else if (style == "s2")
		{
			folder = "st2";
		}
		else if (style == "s3")
		{
			folder = "st3";
		}
		else if (style == "s4")
		{
			folder = "st4";
		}

		Debug.Log(folder + "/" + style + nailcolor);


		GameObject img555 = GameObject.Find("MiddleFingerSingle");
		Image img2555 = img555.GetComponent<Image>();


		// Only the codes n24 to n30 change the Paint sprite, each to one Circle image: n26 gives
		// Circle-1 and n25 gives Circle-2. Any other code still shows paint1 and records color,
		// but leaves Paint's sprite unchanged.
		if (nailcolor == ("n26"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-1");
			img32.sprite = newImage;


		}
		if (nailcolor == ("n25"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-2");
			img32.sprite = newImage;
		}
		if (nailcolor == ("n30"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-3");
			img32.sprite = newImage;

		}
		if (nailcolor == ("n24"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-4");
			img32.sprite = newImage;

		}

		if (nailcolor == ("n27"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-5");
			img32.sprite = newImage;

		}
		if (nailcolor == ("n29"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-6");
			img32.sprite = newImage;

		}
		if (nailcolor == ("n28"))
		{

			GameObject img3 = GameObject.Find("Paint");
			Image img32 = img3.GetComponent<Image>();
			Sprite newImage = Resources.Load<Sprite>("Circle-7");
			img32.sprite = newImage;

		}


	}

	public void stickerchange(string sticker)
	{
		fingersticker.SetActive(true);
		folder = "Stickers";

		Debug.Log(folder + "/" + sticker);

		Image img3 = fingersticker.GetComponent<Image>();
		// A sticker named "star" loads Stickers/star. If that asset is missing, Resources.Load
		// returns null and fingersticker's Image gets a null sprite.
		Sprite newImage = Resources.Load<Sprite>(folder + "/" + sticker);
		img3.sprite = newImage;




	}

	public void jewelchange(string jewels)
	{
		fingerjewel.SetActive(true);
		folder = "jewels";
		Debug.Log(folder + "/" + jewels);

		Image img3 = fingerjewel.GetComponent<Image>();
		Sprite newImage = Resources.Load<Sprite>(folder + "/" + jewels);
		img3.sprite = newImage;
	}


	/// <summary>
	/// The parameter hides the static color field, so this does not update Swap.color. After
	/// patternchange("p1"), a call with "b" loads Textures/p1b. If patternchange never ran, the
	/// null prefix concatenates as empty and the path becomes Textures/b.
	/// </summary>
	public void patternchangecolor(string color)
	{
		textures.SetActive(true);
		folder = "Textures";
		Debug.Log(folder + "/" + patternsignle + color);

		Image img3 = textures.GetComponent<Image>();
		Sprite newImage = Resources.Load<Sprite>(folder + "/" + patternsignle + color);
		img3.sprite = newImage;


	}

	
	public static string patternsignle;

	public GameObject pattternChangeSingle222;

	public void patternchange(string s)
	{
		patternsignle = s;
		pattternChangeSingle222.SetActive(true);
	}



}
