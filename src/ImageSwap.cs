/*
 * Swaps UI Image sprites on a hand, its background and five nails, loading each sprite from
 * Resources by a path built from static strings. Start sets the default style, color, background
 * and skin, then applies the background and skin. colorchange and nailchange share the
 * style-to-folder mapping and both record themselves in lastefect, so styleChange can re-run
 * whichever of them ran last with the new style. Because every field is static, all instances and
 * any other script read and write one shared state.
 */
using UnityEngine;
using UnityEngine.UI;
public class ImageSwap : MonoBehaviour {

   public static  string style;
    public static  string color;
   public static string template;
    public static  string backgrnd;
    public static string skin;

     /// <summary>
     /// Holds "clr" after colorchange and "templte" after nailchange; while it is still null,
     /// styleChange only stores the new style and redraws nothing.
     /// </summary>
     public static string lastefect;

     public static Image tempNail1;
    public static Image tempNail2;
    public static Image tempNail3;
    public static Image tempNail4;
    public static Image tempNail5;
    /// <summary>
    /// Folder chosen from style by colorchange or nailchange; for a style outside s1 to s4 it keeps
    /// the value from the previous call.
    /// </summary>
    public static string folder;

    // Use this for initialization
    void Start () {

        style = "s1";
        color = "c2";
        template = "";
        backgrnd = "white-bg";
        // Applies the defaults just set, so the scene opens on Backgrounds/white-bg and then
        // Hands/hand-1.
        backgroundchange(backgrnd);
        skin = "hand-1";
        skinchange(skin);
         
       
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Finds HandImage by name and loads Hands/ plus the given name; if no sprite exists at that
    /// path, Resources.Load returns null and the Image is left with no sprite.
    /// </summary>
    public  void skinchange(string hand)
    {
        GameObject skins = GameObject.Find("HandImage");
        Image skinimg = skins.GetComponent<Image>();
        Sprite skintn = Resources.Load<Sprite>("Hands/" + hand);
        skinimg.sprite = skintn;
    }
   public void backgroundchange(string imgname)
    {
        GameObject bgImage = GameObject.Find("MainBackground");
        Image background = bgImage.GetComponent<Image>();
        Sprite white_bk = Resources.Load<Sprite>("Backgrounds/" + imgname);
        background.sprite = white_bk;
    }
   /// <summary>
   /// Stores the style, then redraws with the saved color or template so the nails change shape and
   /// keep their pattern; for example after colorchange("c5"), styleChange("s3") reloads st3/s3c5.
   /// </summary>
   public void styleChange(string styleName)
    {
        style = styleName;
        Debug.Log(style);
        if(lastefect== "clr")
        {
            colorchange(ImageSwap.color);
        }else if(lastefect == "templte")
        {
            nailchange(ImageSwap.template);
        }
       
    }
    public  void colorchange(string  nailcolor)
    {
        lastefect = "clr";
        color = nailcolor;
       
        // Maps s1..s4 to st1..st4; for example style s2 with color c2 gives the path st2/s2c2.
        if (style =="s1")
        {
            folder = "st1";
        }
         else if(style == "s2")
        {
            folder = "st2";
        }
        else if (style == "s3")
        {
            folder = "st3";
        } else if (style == "s4")
        {
            folder = "st4";
        }
        Debug.Log(folder + "/" + style + nailcolor);
        // All five nail Images receive the same sprite, and GameObject.Find needs active objects
        // with these exact names in the scene.
        GameObject nail = GameObject.Find("MiddleFinger1");
        Image nailImage = nail.GetComponent<Image>();
        Sprite nailSprite = Resources.Load<Sprite>(folder+"/" + style + nailcolor);
        nailImage.sprite = nailSprite;
        GameObject nail1 = GameObject.Find("LeftFinger");
        Image nailImage1 = nail1.GetComponent<Image>();
        Sprite nailSprite1 = Resources.Load<Sprite>(folder +"/"  + style + nailcolor);
        nailImage1.sprite = nailSprite1;

        GameObject nail2 = GameObject.Find("RightFinger");
        Image nailImage2 = nail2.GetComponent<Image>();
        Sprite nailSprite2 = Resources.Load<Sprite>(folder +"/" +   style + nailcolor);
        nailImage2.sprite = nailSprite2;

        GameObject nail3 = GameObject.Find("SmallFinger");
        Image nailImage3 = nail3.GetComponent<Image>();
        Sprite nailSprite3 = Resources.Load<Sprite>(folder +"/" +   style + nailcolor);
        nailImage3.sprite = nailSprite3;

        GameObject nail4 = GameObject.Find("Thumb");
        Image nailImage4 = nail4.GetComponent<Image>();
        Sprite nailSprite4 = Resources.Load<Sprite>(folder +"/" +   style + nailcolor);
        nailImage4.sprite = nailSprite4;
    }
   
        /// <summary>
        /// Same path rule as colorchange but takes a template name, for example style s4 with n7
        /// loads st4/s4n7, and marks the template as last applied so a later styleChange redraws
        /// it.
        /// </summary>
        public void nailchange(string nail)
        {
        lastefect = "templte";
        template = nail;
        Debug.Log(style+nail);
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
        GameObject nail1 = GameObject.Find("MiddleFinger1");
        Image nailImage1 = nail1.GetComponent<Image>();
        Sprite nailSprite1 = Resources.Load<Sprite>(folder + "/" + style + nail);
        nailImage1.sprite = nailSprite1;

        GameObject nail5 = GameObject.Find("LeftFinger");
        Image nailImage5 = nail5.GetComponent<Image>();
        Sprite nailSprite5 = Resources.Load<Sprite>(folder + "/" + style + nail);
        nailImage5.sprite = nailSprite5;

        GameObject nail6 = GameObject.Find("RightFinger");
        Image nailImage6 = nail6.GetComponent<Image>();
        Sprite nailSprite6 = Resources.Load<Sprite>(folder + "/" + style+nail);
        nailImage6.sprite = nailSprite6;

        GameObject nail7 = GameObject.Find("SmallFinger");
        Image nailImage7 = nail7.GetComponent<Image>();
        Sprite nailSprite7 = Resources.Load<Sprite>(folder + "/" +  style + nail);
        nailImage7.sprite = nailSprite7;

        GameObject nail8 = GameObject.Find("Thumb");
        Image nailImage8 = nail8.GetComponent<Image>();
        Sprite nailSprite8 = Resources.Load<Sprite>(folder + "/" +  style+nail);
        nailImage8.sprite = nailSprite8;
    }
}
