/*
 * Fixes the camera aspect at 1.5; next3 disables the next-btn3 Animator, sprite and tk2dButton,
 * then stores SceneNumber 21 and loads LoadingScene.
 */
using UnityEngine;

public class main_11 : MonoBehaviour {


    void Start() {

        Camera.main.aspect = 1.5f;

    }

    void next3()
    {

        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        LoadingScene.SceneNumber = 21;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }




    void Update() { }

}
