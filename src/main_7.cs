using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_7 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
      
	Camera.main.aspect = 1.5f;
    }

    /// <summary>
    /// Disables the button's animation, sprite and click handling before the scene change, so it
    /// cannot be pressed again while the load starts.
    /// </summary>
    void next3()
    {
        
        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        // LoadingScene reads this static number to pick the next level.
        LoadingScene.SceneNumber = 17;
        SceneManager.LoadScene("LoadingScene");

    }
 
    // Update is called once per frame
    void Update()
    {
        
    }
}
