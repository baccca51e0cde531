using UnityEngine;
using UnityEngine.SceneManagement;

public class SingleNail : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The name argument is ignored; every call loads the same scene.
    /// </summary>
    public void GotoNail(string name)
    {
        SceneManager.LoadScene("SingleNail");
    }
}
