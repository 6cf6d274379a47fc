using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_9 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
      
	Camera.main.aspect = 1.5f;
    }

    /// <summary>
    /// The button is switched off before loading so repeated taps do nothing.
    /// </summary>
    void next3()
    {
        
        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        // Set before loading, because LoadingScene reads the static value when it runs.
        LoadingScene.SceneNumber = 19;
        SceneManager.LoadScene("LoadingScene");

    }
 
    // Update is called once per frame
    void Update()
    {
        
    }
}
