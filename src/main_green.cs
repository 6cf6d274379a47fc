using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_green : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Unlike the other level scripts, Start leaves the camera aspect as it is.
    /// </summary>
    void next3()
    {
        
        // Three lookups of the same object; each throws if "next-btn3" or its component is
        // missing.
        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        LoadingScene.SceneNumber = 12;
        SceneManager.LoadScene("LoadingScene");

    }
 
    // Update is called once per frame
    void Update()
    {
        
    }
}
