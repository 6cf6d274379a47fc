/*
 * Camera aspect becomes 1.5 on start; next3 hides and disables next-btn3, sets SceneNumber to 14,
 * then loads LoadingScene.
 */
using UnityEngine;

public class main_4 : MonoBehaviour {


    void Start() {

        Camera.main.aspect = 1.5f;

    }

    void next3()
    {

        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        LoadingScene.SceneNumber = 14;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }




    void Update() { }

}
