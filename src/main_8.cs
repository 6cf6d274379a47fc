using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_8 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
      
	Camera.main.aspect = 1.5f;
    }

    /// <summary>
    /// Hides and disables the next button first so a second tap cannot queue another load.
    /// </summary>
    void next3()
    {
        
        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        // The loading screen picks up this static scene number after it opens.
        LoadingScene.SceneNumber = 18;
        SceneManager.LoadScene("LoadingScene");

    }
 
    // Update is called once per frame
    void Update()
    {
        
    }
}
