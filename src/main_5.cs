/*
 * Sets a 1.5 camera aspect at start; next3 disables next-btn3's animation, sprite and button,
 * stores SceneNumber 15 and loads LoadingScene.
 */
using UnityEngine;

public class main_5 : MonoBehaviour {


    void Start() {

        Camera.main.aspect = 1.5f;

    }

    void next3()
    {

        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        LoadingScene.SceneNumber = 15;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }




    void Update() { }

}
