/*
 * Records which of five nails was chosen, as the static nail_Number from 1 to 5, together with a
 * sprite read from the SpriteRenderer on leftfinger. It then loads the scene at build index 2.
 * Both statics keep their values through that load, so code in the next scene can read them.
 */
using UnityEngine;

public class Sprite_Change : MonoBehaviour
{
    public GameObject middlefinger;
    public GameObject leftfinger;
    public GameObject rightfinger;
    public GameObject smallfinger;
    public GameObject thumb;

    public static int nail_Number = 1;

    public static Sprite getnail;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// The five GetNailN methods differ only in the number they store; GetNail3, for example, sets
    /// nail_Number to 3.
    /// </summary>
    public void GetNail1()
    {
        nail_Number = 1;
        getnail = leftfinger.GetComponent<SpriteRenderer>().sprite;
        Application.LoadLevel(2);
    }
    public void GetNail2()
    {
        nail_Number = 2;
        getnail = leftfinger.GetComponent<SpriteRenderer>().sprite;
        Application.LoadLevel(2);
    }
    public void GetNail3()
    {
        nail_Number = 3;
        getnail = leftfinger.GetComponent<SpriteRenderer>().sprite;
        Application.LoadLevel(2);
    }
    public void GetNail4()
    {
        nail_Number = 4;
        getnail = leftfinger.GetComponent<SpriteRenderer>().sprite;
        Application.LoadLevel(2);
    }
    public void GetNail5()
    {
        nail_Number = 5;
        getnail = leftfinger.GetComponent<SpriteRenderer>().sprite;
        Application.LoadLevel(2);
    }
}
