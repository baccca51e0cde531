/*
 * Drives a customization screen built from SpriteRenderers: five tool buttons each show one of the
 * Panels and highlight their own icon, and the other methods set nail, shape, skin, wader, footer
 * and background sprites looked up by object name. The nail sprite combines two static choices,
 * folder for the shape and nail_Name for the pattern, and Color_Change joins them, so changing
 * either one redraws all five nails with the other kept. Both statics keep their values across
 * scene loads; the main menu's Start sets folder back to s1.
 */
using UnityEngine;
using UnityEngine.UI;
public class Selection_Script : MonoBehaviour {

  

    public static string shape_Style = "s1";
    /// <summary>
    /// Last chosen pattern, starting at n1; shape changes reapply it through Color_Change.
    /// </summary>
    public static string nail_Name = "n1";
    /// <summary>
    /// Shape code used both as the Resources folder and as the file name prefix, for example s3
    /// with n26 loads s3/s3n26.
    /// </summary>
    public static string folder = "s1";

    /// <summary>
    /// Assigned in the Inspector; Tool1 to Tool5 use indexes 0 to 4, so it needs at least five
    /// entries.
    /// </summary>
    public GameObject[] Panels;

     




    // Use this for initialization
    void Start () {

      



        // Hides every panel so none is open until a tool button is pressed.
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }

        // Invoke finds the method by its string name after three seconds, so renaming
        // InitiliazaAds without updating this string stops the call.
        Invoke("InitiliazaAds",3f);

   





    }

    void InitiliazaAds()
    {
        
    }
	
	// Update is called once per frame
	void Update () {

     


    }

    /// <summary>
    /// Shows only panel 0 and gives tool1 its selected icon t10 while the other four get their
    /// plain icons; Tool2 to Tool5 follow the same pattern with t20, t30, t40 and t50.
    /// </summary>
    public void Tool1()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[0].SetActive(true);

        
        // GameObject.Find searches active objects only, so every tool object must be active when
        // this runs.
        GameObject.Find("tool1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t10");
        GameObject.Find("tool2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t2");
        GameObject.Find("tool3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t3");
        GameObject.Find("tool4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t4");
        GameObject.Find("tool5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t5");
    }

    /// <summary>
    /// Same as Tool1 for panel 1: tool2 gets t20 and the rest their plain icons.
    /// </summary>
    public void Tool2()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[1].SetActive(true);

        GameObject.Find("tool1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t1");
        GameObject.Find("tool2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t20");
        GameObject.Find("tool3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t3");
        GameObject.Find("tool4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t4");
        GameObject.Find("tool5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t5");
    }
    /// <summary>
    /// Panel 2 is shown and tool3 gets t30.
    /// </summary>
    public void Tool3()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[2].SetActive(true);

        GameObject.Find("tool1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t1");
        GameObject.Find("tool2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t2");
        GameObject.Find("tool3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t30");
        GameObject.Find("tool4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t4");
        GameObject.Find("tool5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t5");
    }

    /// <summary>
    /// Panel 3 is shown and tool4 gets t40.
    /// </summary>
    public void Tool4()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[3].SetActive(true);

        GameObject.Find("tool1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t1");
        GameObject.Find("tool2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t2");
        GameObject.Find("tool3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t3");
        GameObject.Find("tool4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t40");
        GameObject.Find("tool5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t5");
    }
    /// <summary>
    /// Panel 4 is shown and tool5 gets t50; with fewer than five Panels this index throws.
    /// </summary>
    public void Tool5()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[4].SetActive(true);

        GameObject.Find("tool1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t1");
        GameObject.Find("tool2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t2");
        GameObject.Find("tool3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t3");
        GameObject.Find("tool4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t4");
        GameObject.Find("tool5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("BottomPanel/t50");
    }



    //NailsChange 

    public void Color_Nail_Sprite_Change11(string nail_Name_Ui)
    {
        // Stores the pattern first so a later shape change keeps it, then redraws with the current
        // folder; for example with folder s2, n26 loads s2/s2n26.
        nail_Name = nail_Name_Ui;
        Color_Change(folder, nail_Name_Ui);
    }

    /// <summary>
    /// Fixed-pattern wrapper for buttons that pass no argument; it maps to pattern n26.
    /// </summary>
    public void Color_Nail_Sprite_Change1()
    {
        Color_Nail_Sprite_Change11("n26");
    }
    /// <summary>
    /// Maps to n25; the wrappers below map to n30, n24, n27, n29 and n28 in turn, so the method
    /// number does not match the pattern number.
    /// </summary>
    void Color_Nail_Sprite_Change2()
    {
        Color_Nail_Sprite_Change11("n25");
    }
    void Color_Nail_Sprite_Change3()
    {
        Color_Nail_Sprite_Change11("n30");
    }
    void Color_Nail_Sprite_Change4()
    {
        Color_Nail_Sprite_Change11("n24");
    }
    void Color_Nail_Sprite_Change5()
    {
        Color_Nail_Sprite_Change11("n27");
    }
    void Color_Nail_Sprite_Change6()
    {
        Color_Nail_Sprite_Change11("n29");
    }
    void Color_Nail_Sprite_Change7()
    {
        Color_Nail_Sprite_Change11("n28");
    }
    /// <summary>
    /// Loads the pattern from st1 with prefix s1 directly instead of going through Color_Change, so
    /// the s1 shape is shown whatever folder holds; folder itself is left unchanged, and a later
    /// Color_Change call uses folder with this nail_Name.
    /// </summary>
    void Nail_Sprite_Change1()
    {
        nail_Name = "n1";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n1");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n1");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n1");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n1");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n1");
    }
    /// <summary>
    /// Same as Nail_Sprite_Change1 with n2; the following methods do the same with n3 to n7.
    /// </summary>
    void Nail_Sprite_Change2()
    {
        nail_Name = "n2";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n2");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n2");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n2");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n2");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n2");
    }
    void Nail_Sprite_Change3()
    {
        nail_Name = "n3";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n3");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n3");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n3");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n3");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n3");
    }
    void Nail_Sprite_Change4()
    {
        nail_Name = "n4";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n4");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n4");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n4");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n4");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n4");
    }
    void Nail_Sprite_Change5()
    {
        nail_Name = "n5";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n5");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n5");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n5");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n5");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n5");
    }
    void Nail_Sprite_Change6()
    {
        nail_Name = "n6";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n6");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n6");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n6");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n6");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n6");
    }
    void Nail_Sprite_Change7()
    {
        nail_Name = "n7";
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n7");
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n7");
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n7");
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n7");
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("st1/s1n7");
    }


    //Nail Shape

    void Shape_Sprite_Change1()
    {
        // Stores the shape before redrawing so later pattern picks use it; with nail_Name n4 this
        // loads s1/s1n4.
        folder = "s1";
        Color_Change("s1", nail_Name);
    }
    void Shape_Sprite_Change2()
    {
        // Shape s2; Shape_Sprite_Change3 and Shape_Sprite_Change4 do the same for s3 and s4.
        folder = "s2";
        Color_Change("s2", nail_Name);
    }
    void Shape_Sprite_Change3()
    {
        folder = "s3";
        Color_Change("s3", nail_Name);
    }
    void Shape_Sprite_Change4()
    {
        folder = "s4";
        Color_Change("s4", nail_Name);
    }

    /// <summary>
    /// The folder parameter hides the static field of the same name, so this method draws with
    /// whatever shape is passed and does not change the stored shape.
    /// </summary>
    void Color_Change(string folder, string nail_Name_Ui)

    {
        // Path is folder, slash, folder again, then the pattern: s4 and n29 give s4/s4n29; each of
        // the five nail_Finger objects gets the same sprite.
        GameObject.Find("nail_Finger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(folder + "/" + folder  + nail_Name_Ui);
        GameObject.Find("nail_Finger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(folder + "/" + folder + nail_Name_Ui);
        GameObject.Find("nail_Finger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(folder + "/" + folder + nail_Name_Ui);
        GameObject.Find("nail_Finger4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(folder + "/" + folder + nail_Name_Ui);
        GameObject.Find("nail_Finger5").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(folder + "/" + folder + nail_Name_Ui);

    }

    //skin tones Change
    void Skin_Sprite_Change1()
    {
        // Each skin method swaps only the hand sprite; the choice is not stored in any field, so
        // no other method reapplies it.
        GameObject.Find("hand").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/hand-1");
    }
    void Skin_Sprite_Change2()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/hand-2");
    }
    void Skin_Sprite_Change3()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/hand-3");
    }
    void Skin_Sprite_Change4()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/hand-4");
    }
    void Skin_Sprite_Change5()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/hand5");
    }

    //chapel change

    void Chapel_Sprite_Change1()
    {
        // Each of these sets the wader and footer sprites as a fixed pair from the Hands folder:
        // method 1 uses w1 and f1, method 2 uses w2 and f3, method 3 uses w3 and f2.
        GameObject.Find("wader").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/w1");
        GameObject.Find("footer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/f1");
    }
    void Chapel_Sprite_Change2()
    {
        GameObject.Find("wader").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/w2");
        GameObject.Find("footer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/f3");
    }
    void Chapel_Sprite_Change3()
    {
        GameObject.Find("wader").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/w3");
        GameObject.Find("footer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/f2");
    }
    void Chapel_Sprite_Change4()
    {
        GameObject.Find("wader").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/w4");
        GameObject.Find("footer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/f4");
    }
    void Chapel_Sprite_Change5()
    {
        GameObject.Find("wader").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/w5");
        GameObject.Find("footer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hands/f5");
    }

    //background change

    void Bg_Sprite_Change1()
    {
        // Method 1 loads bg-2 and each following method the next number up to bg-7 for method 6,
        // while method 7 loads bg-9.
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-2");
    }
    void Bg_Sprite_Change2()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-3");
    }
    void Bg_Sprite_Change3()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-4");
    }
    void Bg_Sprite_Change4()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-5");
    }
    void Bg_Sprite_Change5()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-6");
    }
    void Bg_Sprite_Change6()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-7");
    }
    void Bg_Sprite_Change7()
    {
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/bg-9");
    }


   
}
