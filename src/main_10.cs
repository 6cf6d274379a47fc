/*
 * Sets the camera aspect to 1.5 on start; next3 turns off the next-btn3 Animator, sprite and
 * tk2dButton, sets SceneNumber 20 and loads LoadingScene.
 */
using UnityEngine;

public class main_10 : MonoBehaviour {


    void Start() {

        Camera.main.aspect = 1.5f;

    }

    void next3()
    {

        GameObject.Find("next-btn3").GetComponent<Animator>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next-btn3").GetComponent<tk2dButton>().enabled = false;
        LoadingScene.SceneNumber = 20;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }




    void Update() { }

}
