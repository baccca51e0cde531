using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Stores the chosen nail sprite and opens the "single" scene, where Single_Main.Start reads it.
/// </summary>
public class nailswap : MonoBehaviour
{
    public GameObject middlefinger;
    public GameObject leftfinger;
    public GameObject rightfinger;
    public GameObject smallfinger;
    public GameObject thumb;

    /// <summary>
    /// Static so the sprite survives the scene load.
    /// </summary>
    public static Sprite getnail;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void GetNail()
    {
        Image leftImage = leftfinger.GetComponent<Image>();
        Debug.Log(leftImage.sprite);
        // Always takes leftfinger's sprite, so it must be set before the scene changes or the next
        // scene shows no nail.
        getnail = leftImage.sprite;
        Debug.Log(getnail);

        // "single" must be listed in the build settings or LoadScene fails.
        SceneManager.LoadScene("single");
    }

}
