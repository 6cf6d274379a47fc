/*
 * Shows a randomly tinted exit confirmation panel while Escape is held, and hides the main-page
 * buttons behind it. The panel's buttons then quit, restore the page, or open a rate or more-fun
 * link. Update opens the panel and NoButton undoes each change it made, so the two must stay in
 * step when a main-page object is added.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitPopUp : MonoBehaviour
{

    public GameObject ExitPopBg;
    public GameObject playOfMainPage;
    public GameObject rateOfMainPage;
    public GameObject moreFunOfMainPage;
    public AudioSource buttonAudioSource;
    public AudioClip buttonClickSound;

    public string RateUs_Android;
    public string MoreFun_Android;
    public string RateUs_iOS;
    public string MoreFun_iOS;

    /// <summary>
    /// Holds the tints picked from when the panel opens. It needs at least one entry: with an empty
    /// array, Random.Range(0, 0) gives index 0 and the lookup throws.
    /// </summary>
    public Color[] arrayOfColors = new Color[7];

    void Start()
    {
        ExitPopBg.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
          // GetKey stays true on every frame the key is held, so this check opens the panel once
          // per press and stops the tint changing every frame.
          if(ExitPopBg.activeSelf == false)
            {
                ExitPopBg.GetComponent<Image>().color = arrayOfColors[Random.Range(0, arrayOfColors.Length)];
                Debug.Log("Exit Button Pressed");
                ExitPopBg.SetActive(true);
                if(playOfMainPage!=null)
                {
                    playOfMainPage.SetActive(false);
                }
                if (rateOfMainPage != null)
                {
                    rateOfMainPage.SetActive(false);
                }
                if (moreFunOfMainPage != null)
                {
                    moreFunOfMainPage.SetActive(false);
                }
            }
        }
    }
    public void YesButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        // Application.Quit has no effect in the Editor, so this only closes a built player.
        Application.Quit();
    }
    public void NoButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        ExitPopBg.GetComponent<Image>().color = Color.white;
        ExitPopBg.SetActive(false);
        if (playOfMainPage != null)
        {
            playOfMainPage.SetActive(true);
        }
        if (rateOfMainPage != null)
        {
            rateOfMainPage.SetActive(true);
        }
        if (moreFunOfMainPage != null)
        {
            moreFunOfMainPage.SetActive(true);
        }
    }

    public void rateButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(RateUs_Android);
    }
    public void moreFunButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(MoreFun_Android);
    } 
}
