/*
 * Runs one car's service screen as a fixed chain of button steps. Each handler plays a click sound
 * and a particle burst, and most then turn off their own button's Animator and tk2dButton so it
 * cannot fire twice. They snap the button back to scale 1, slide a tool in with iTween, and some
 * then wake the next button or the colliders the tool works on. Start resets the tool counters
 * kept in GameManager, and the coroutines wait so each animation can finish before the next button
 * wakes. The last next handler and the back handler leave through LoadingScene after setting a
 * scene number, and every object is looked up by name with GameObject.Find at call time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scene2_Game2 : MonoBehaviour
{
    /// <summary>
    /// These three are held by reference rather than found by name, which matters because
    /// GameObject.Find skips inactive objects; the shower step turns on big and small with
    /// SetActive(true), and the paint step turns on paints.
    /// </summary>
    public GameObject big;
    public GameObject small;
    public GameObject paints;

  void Start()
    {
         // The ad banner is requested first, before the camera and counters are set up.
         ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopCcenter);
        // Fixes the main camera to a 3:2 width-to-height ratio (1.5) whatever the screen shape, so
        // the fixed x targets used by the tool slides below frame the same way on every screen.
        Camera.main.aspect = 1.5f;
        // Each car needs every tool's full count again: the triggers keep their counts in GameManager.
        GameManager.Instance.used1 = false;
        GameManager.Instance.staincount = 0;
        GameManager.Instance.showerCount = 0;
        GameManager.Instance.watercount = 0;
        GameManager.Instance.smallcount = 0;
        GameManager.Instance.bigcount = 0;
        GameManager.Instance.paintcount = 0;
        GameManager.Instance.paintcount1 = 0;
        GameManager.Instance.shinecount = 0;
        GameManager.Instance.shinecount1 = 0;
    }

    /// <summary>
    /// Opening step, meant to run as a coroutine since it yields. It plays the start sound and
    /// burst and hides the hand, the darkness overlay and the scene_off button (both its sprite and
    /// its tk2dButton, so it cannot be pressed again). After one second it wakes the air button,
    /// which keeps that button dead while the start effects play.
    /// </summary>
    IEnumerator scene_fun()
    {

        GameObject.Find("darkness_on").GetComponent<AudioSource>().Play();
        GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("scene_off").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("scene_off").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("darkness").GetComponent<SpriteRenderer>().enabled = false;


   
        yield return new WaitForSeconds(1);
        GameObject.Find("air_button").GetComponent<Animator>().enabled = true;
        GameObject.Find("air_button").GetComponent<tk2dButton>().enabled = true;

    }

    /// <summary>
    /// Inflates the tyres on a 10 second timeline (2 + 1 + 3 + 1 + 3). The pump slides to x 4.22,
    /// and at 2 s the large pipe replaces the small one. At 3 s the spray sound, the first meter
    /// pin and the back tyre animations start, and at 6 s they stop and the second pin and small
    /// pipe return. At 7 s the front tyre animations start, and at 10 s the success effects play,
    /// the pump leaves and the dry button wakes. Changing any wait shifts every later step.
    /// </summary>
    IEnumerator air_button_fun()
    {

   

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("air_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("air_button").GetComponent<tk2dButton>().enabled = false;
        // Speed 800 makes the reset to scale 1 nearly instant, and it comes after the Animator is
        // disabled so the Animator no longer drives the button's scale.
        iTween.ScaleTo(GameObject.Find("air_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear,"speed",800, "islocal", true));
        iTween.MoveTo(GameObject.Find("air_pump"), iTween.Hash("x", 4.22f, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true));
        yield return new WaitForSeconds(2);
        GameObject.Find("air_pipe_small").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("air_pipe_large").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("spray_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("meter_pin").GetComponent<Animator>().enabled = true;
        GameObject.Find("puncher_tyre_back").GetComponent<Animator>().enabled = true;
        GameObject.Find("new_tyre_back").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(3);
        GameObject.Find("spray_sound").GetComponent<AudioSource>().Stop();
        // Hands the meter over to meter_pin1, whose Animator is started one second later together
        // with the front tyres.
        GameObject.Find("meter_pin1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("meter_pin").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("air_pipe_small").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("air_pipe_large").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1);
        GameObject.Find("spray_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("meter_pin1").GetComponent<Animator>().enabled = true;
        GameObject.Find("puncher_tyre_front").GetComponent<Animator>().enabled = true;
        GameObject.Find("new_tyre_front").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(3);
        GameObject.Find("csound").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("spray_sound").GetComponent<AudioSource>().Stop();
        // The pump leaves at speed 4, twice its entry speed, moving on to x 7.4.
        iTween.MoveTo(GameObject.Find("air_pump"), iTween.Hash("x", 7.4f, "easetype", iTween.EaseType.linear, "speed", 4, "islocal", true));
        GameObject.Find("dry_button").GetComponent<Animator>().enabled = true;
        GameObject.Find("dry_button").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Brings the dry machine to local x 3.5; unlike the coroutines, this step wakes no further
    /// button itself.
    /// </summary>
    void dry_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("dry_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("dry_button").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("dry_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800,"islocal", true));
        iTween.MoveTo(GameObject.Find("dry_machine"), iTween.Hash("x", 3.5f, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true));
    }
    void dust_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("dust_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800,"islocal", true));
        GameObject.Find("dust_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("dust_button").GetComponent<tk2dButton>().enabled = false;
        // The brush stops at local x 3.8, the same target the sponge uses.
        iTween.MoveTo(GameObject.Find("tyre_brush"), iTween.Hash("x", 3.8f, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true));
    }
    void sponge_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit5").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("sponge_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800, "islocal", true));
        GameObject.Find("sponge_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("sponge_button").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("wash_sponge"), iTween.Hash("x", 3.8f, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true));
        // Enables the colliders on bubbles (1) through bubbles (79), since the loop ends before
        // 80. Each of those names must belong to an active object, because GameObject.Find returns
        // null for a missing or inactive one and the GetComponent call on null throws, ending the
        // loop part way.
        for (int i = 1; i < 80; i++)
        {
            GameObject.Find("bubbles (" + i + ")").GetComponent<BoxCollider>().enabled = true;
        }
    }

    /// <summary>
    /// First page change. It hides and disables next_button, slides the work_buttons2 panel in, and
    /// one second later wakes the shower button so it cannot be pressed while the panel is still
    /// moving.
    /// </summary>
    IEnumerator next_button_fun()
    {

   

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitnext").GetComponent<ParticleSystem>().Play();
        GameObject.Find("next_button").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("next_button").GetComponent<tk2dButton>().enabled = false;
        // No islocal here, so -5.48 is a world x position; the bounce ease plays out as the panel
        // arrives.
        iTween.MoveTo(GameObject.Find("work_buttons2"), iTween.Hash("x", -5.48f,"easetype", iTween.EaseType.easeInOutBounce, "speed", 2));
        yield return new WaitForSeconds(1);
        GameObject.Find("shower_button").GetComponent<Animator>().enabled = true;
        GameObject.Find("shower_button").GetComponent<tk2dButton>().enabled = true;
    }
    void shower_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit6").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("shower_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800,"islocal", true));
        GameObject.Find("shower_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("shower_button").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("water_shower"), iTween.Hash("x", 6.47f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
        // Enables the same 79 bubble colliders as the sponge step, so they are on after this step
        // even if the sponge step never ran.
        for (int i = 1; i < 80; i++)
        {
            GameObject.Find("bubbles (" + i + ")").GetComponent<BoxCollider>().enabled = true;
        }
        // Along with the bubble colliders, the shower turns on the big and small objects and hides
        // the dusty car sprite.
        big.SetActive(true);
        small.SetActive(true);
        GameObject.Find("dust_car").GetComponent<SpriteRenderer>().enabled = false;
    }  
    
    void viper_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit7").GetComponent<ParticleSystem>().Play();
        GameObject.Find("viper_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("viper_button").GetComponent<tk2dButton>().enabled = false;
        // This reset uses a time of 0.01 seconds instead of a speed, with the same near-instant
        // snap to scale 1.
        iTween.ScaleTo(GameObject.Find("viper_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "time", 0.01f, "islocal", true));
        iTween.MoveTo(GameObject.Find("viper"), iTween.Hash("x", 3.7f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
    }
    void cloth_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit8").GetComponent<ParticleSystem>().Play();
        // Picking the cloth also shuts off the viper button, so the viper can no longer be chosen
        // once the cloth is.
        GameObject.Find("viper_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("viper_button").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cloth_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("cloth_button").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("cloth_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800, "islocal", true));
        iTween.MoveTo(GameObject.Find("cloth"), iTween.Hash("x", 3.7f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
        
    }

    /// <summary>
    /// Second page change: work_buttons3 slides in to the x the previous panel used, while
    /// work_buttons2 is pushed further left to -8.9, both in world space. The paint button wakes
    /// one second later.
    /// </summary>
    IEnumerator next_button_fun1()
    {

   

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitnext").GetComponent<ParticleSystem>().Play();
        GameObject.Find("next_button1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("next_button1").GetComponent<Animator>().enabled = false;
        GameObject.Find("next_button1").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("work_buttons3"), iTween.Hash("x", -5.48f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2));
        iTween.MoveTo(GameObject.Find("work_buttons2"), iTween.Hash("x", -8.9f, "easetype", iTween.EaseType.linear, "speed", 2));
        yield return new WaitForSeconds(1);
        GameObject.Find("paint_button").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint_button").GetComponent<tk2dButton>().enabled = true;
    }
    void paint_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit6").GetComponent<ParticleSystem>().Play();
        GameObject.Find("paint_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint_button").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("paint_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800, "islocal", true));
        iTween.MoveTo(GameObject.Find("shiner_shower"), iTween.Hash("x", 3.2f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
        // Switches on the paints object held in the Inspector field; this step only moves the
        // shiner shower to local x 3.2.
        paints.SetActive(true);
    }
    void paint_sponge_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit7").GetComponent<ParticleSystem>().Play();
        GameObject.Find("paint_sponge_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint_sponge_button").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("paint_sponge_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800, "islocal", true));
        iTween.MoveTo(GameObject.Find("shiner_sponge"), iTween.Hash("x", 3.2f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
        // The three paint drops become touchable only from this step on, once their BoxColliders
        // are enabled here.
        GameObject.Find("paint_drop").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("paint_drop1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("paint_drop2").GetComponent<BoxCollider>().enabled = true;
        
    } 
    
    void paint_machine_button_fun()
    {

        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit8").GetComponent<ParticleSystem>().Play();
        GameObject.Find("paint_machine_button").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint_machine_button").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("paint_machine_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 800, "islocal", true));
        iTween.MoveTo(GameObject.Find("shiner_machine"), iTween.Hash("x", 3.2f, "easetype", iTween.EaseType.linear, "speed", 3, "islocal", true));
        // Only the shining layer's collider is turned on here; the shine machine shares the x 3.2
        // target of the other paint tools.
        GameObject.Find("shining_layer").GetComponent<BoxCollider>().enabled = true;
    }
   

    void next_button_fun2()
    {
        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitnext").GetComponent<ParticleSystem>().Play();
        // Maps carCount to a loading target of carCount + 32, so car 1 gives 33 and car 8 gives
        // 40. A count outside 1 to 8 matches no case, so only the click sound and burst play and
        // the scene stays.
        switch (GameManager.Instance.carCount)
        {
            case 1:
                // The number is stored on LoadingScene before the load call, so it is already in
                // place when the loading scene starts.
                LoadingScene.SceneNumber = 33;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 2:
                LoadingScene.SceneNumber = 34;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 3:
                LoadingScene.SceneNumber = 35;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 4:
                LoadingScene.SceneNumber = 36;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 5:
                LoadingScene.SceneNumber = 37;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 6:
                LoadingScene.SceneNumber = 38;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 7:
                LoadingScene.SceneNumber = 39;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;   case 8:
                LoadingScene.SceneNumber = 40;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
                break;

        }
    }
    void back_button_fun()
    {
        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitback").GetComponent<ParticleSystem>().Play();
        // Back always targets number 22, whatever carCount holds, and it does not turn off its own
        // button first.
        LoadingScene.SceneNumber = 22;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }



    // Update is called once per frame
    void Update()
    {
        
    }
}
