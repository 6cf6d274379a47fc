/*
 * Drives a staged screen flow: opening a shutter, lifting a darkness overlay, then four option
 * panels (color, tyre, sticker, hooter). Each panel pops open from its button and closes after a
 * choice. Each choice coroutine stores its index in the GameManager singleton, shrinks and
 * deactivates its panel, shows the matching part, then plays a success sound and particle. The
 * tyre and sticker coroutines also enable the next step's button. Objects are looked up by name
 * with GameObject.Find on every call, and iTween performs the moves and scaling; the hooter step
 * ends by bringing in next_button2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class scene3 : MonoBehaviour {

/// <summary>
/// Panels shown by the four *_button_fun handlers and hidden again by the matching *_fun coroutine
/// after a choice: cpanel for color, tpanel for tyre, spanel for sticker, hpanel for hooter.
/// </summary>
public GameObject cpanel;
public GameObject tpanel;
public GameObject spanel;
public GameObject hpanel;

    
   /// <summary>
   /// One object per color index 1 to 6; color_fun activates the one matching its argument and
   /// never deactivates the others.
   /// </summary>
   public GameObject purplecolor;
   public GameObject redcolor;
   public GameObject yellowcolor;
   public GameObject bluecolor;
   public GameObject greencolor;
   public GameObject orangecolor;

/// <summary>
/// t1 to t10 match tyre indexes 1 to 10 in tyre_fun; t11 is deactivated whenever any of those ten
/// indexes is chosen.
/// </summary>
public GameObject t1;
public GameObject t2;
public GameObject t3;
public GameObject t4;
public GameObject t5;
public GameObject t6;
public GameObject t7;
public GameObject t8;
public GameObject t9;
public GameObject t10;
public GameObject t11;

  

  void Start()
{

        // Fixes the camera to a 3:2 width-to-height ratio, so the fixed positions used by the
        // tweens below frame the same way on any screen.
        Camera.main.aspect = 1.5f; 

        // Requests a banner at the top as soon as the scene starts.
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopCcenter);
      
}

/// <summary>
/// Hides and disables the open button so it cannot fire twice, then slides the shutter up to local
/// y 8. scene_off and the hand hint are enabled only after the 3-second wait, so the next step
/// cannot start mid-slide.
/// </summary>
IEnumerator open_fun () {
        
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit6").GetComponent<ParticleSystem>().Play ();	
GameObject.Find ("shutter_open").GetComponent <SpriteRenderer> ().enabled = false;
GameObject.Find ("shutter_open").GetComponent <tk2dButton> ().enabled = false;
iTween.MoveTo(GameObject.Find("shutter"),iTween.Hash("y",8f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
yield return new WaitForSeconds(3);
GameObject.Find ("scene_off").GetComponent <tk2dButton> ().enabled = true;
GameObject.Find ("hand").GetComponent <SpriteRenderer> ().enabled = true;
}

/// <summary>
/// Removes the darkness overlay and its own trigger. After one second it starts the color button's
/// animation and makes it clickable, which opens the panel sequence.
/// </summary>
IEnumerator scene_fun () {
        
GameObject.Find ("darkness_on").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();	
GameObject.Find ("scene_off").GetComponent <tk2dButton> ().enabled = false;
GameObject.Find ("hand").GetComponent <SpriteRenderer> ().enabled = false;
GameObject.Find ("scene_off").GetComponent <SpriteRenderer> ().enabled = false;
GameObject.Find ("darkness").GetComponent <SpriteRenderer> ().enabled = false;
yield return new WaitForSeconds (1);
GameObject.Find ("color_button").GetComponent <Animator> ().enabled = true;
GameObject.Find ("color_button").GetComponent <tk2dButton> ().enabled = true;
	}

/// <summary>
/// All four opening handlers share this shape. The panel is activated first because GameObject.Find
/// skips inactive objects, so lookups inside the panel only succeed afterwards.
/// </summary>
void color_button_fun()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit2").GetComponent<ParticleSystem>().Play ();
GameObject.Find ("popup").GetComponent<AudioSource>().Play ();
cpanel.SetActive (true);
GameObject.Find ("color_button").GetComponent <Animator> ().enabled = false;
GameObject.Find ("color_button").GetComponent <tk2dButton> ().enabled = false;
// Speed 800 makes the reset to unit scale near-instant, leaving the button at rest size once its
// Animator stops driving it; the panel itself grows at speed 2.
iTween.ScaleTo(GameObject.Find("color_button"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",800f,"islocal",true));
 iTween.ScaleTo(GameObject.Find("color_panel"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
}

/// <summary>
/// Same sequence as color_button_fun, for the tyre panel with hit3.
/// </summary>
void tyre_button_fun()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit3").GetComponent<ParticleSystem>().Play ();
GameObject.Find ("popup").GetComponent<AudioSource>().Play ();
tpanel.SetActive (true);
GameObject.Find ("tyre_button").GetComponent <Animator> ().enabled = false;
GameObject.Find ("tyre_button").GetComponent <tk2dButton> ().enabled = false;
iTween.ScaleTo(GameObject.Find("tyre_button"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",800f,"islocal",true));
 iTween.ScaleTo(GameObject.Find("tyre_panel"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
}

/// <summary>
/// Same sequence for the sticker panel with hit4.
/// </summary>
void sticker_button_fun()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit4").GetComponent<ParticleSystem>().Play ();
GameObject.Find ("popup").GetComponent<AudioSource>().Play ();
spanel.SetActive (true);
GameObject.Find ("sticker_button").GetComponent <Animator> ().enabled = false;
GameObject.Find ("sticker_button").GetComponent <tk2dButton> ().enabled = false;
iTween.ScaleTo(GameObject.Find("sticker_button"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",800f,"islocal",true));
 iTween.ScaleTo(GameObject.Find("sticker_panel"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
}


/// <summary>
/// Same sequence for the hooter panel with hit5.
/// </summary>
void hooter_button_fun()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit5").GetComponent<ParticleSystem>().Play ();
GameObject.Find ("popup").GetComponent<AudioSource>().Play ();
hpanel.SetActive (true);
GameObject.Find ("hooter_button").GetComponent <Animator> ().enabled = false;
GameObject.Find ("hooter_button").GetComponent <tk2dButton> ().enabled = false;
iTween.ScaleTo(GameObject.Find("hooter_button"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",800f,"islocal",true));
 iTween.ScaleTo(GameObject.Find("hooter_panel"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
}


/// <summary>
/// Stores choice a in GameManager.Instance.panelcolorcount, then shrinks the panel to zero and
/// deactivates it only after the 0.5 s wait, so the shrink stays visible. For a = 3, yellowcolor is
/// activated. An a outside 1 to 6 is still stored and shows no color, but the collider, gun move
/// and feedback still run.
/// </summary>
IEnumerator color_fun (int a)
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("popdown").GetComponent<AudioSource>().Play ();
GameManager.Instance.panelcolorcount=a;
iTween.ScaleTo(GameObject.Find("color_panel"),iTween.Hash("x",0f,"y",0f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

yield return new WaitForSeconds (.5f);
// collider_one is enabled and the gun moves to local x 6.17 for every choice, before the color
// object appears.
GameObject.Find ("collider_one").GetComponent<BoxCollider>().enabled=true;
cpanel.SetActive (false);
iTween.MoveTo(GameObject.Find("gun"),iTween.Hash("x",6.17f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

if (GameManager.Instance.panelcolorcount==1) {
purplecolor.SetActive (true);
}

if (GameManager.Instance.panelcolorcount==2) {
redcolor.SetActive (true);
}

if (GameManager.Instance.panelcolorcount==3) {
yellowcolor.SetActive (true);
}

if (GameManager.Instance.panelcolorcount==4) {
bluecolor.SetActive (true);
}

if (GameManager.Instance.panelcolorcount==5) {
greencolor.SetActive (true);
}

if (GameManager.Instance.panelcolorcount==6) {
orangecolor.SetActive (true);
}

// This second half-second delay separates the part appearing from the success sound and particles.
yield return new WaitForSeconds (.5f);
GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();

}



/// <summary>
/// Works like color_fun over indexes 1 to 10. For a = 7, t7 is shown and t11 hidden; any other
/// value shows and hides nothing. It ends by arming sticker_button, which chains the steps.
/// </summary>
IEnumerator tyre_fun (int a)
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("popdown").GetComponent<AudioSource>().Play ();
GameManager.Instance.paneltyrecount=a;
iTween.ScaleTo(GameObject.Find("tyre_panel"),iTween.Hash("x",0f,"y",0f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		
yield return new WaitForSeconds (.5f);
tpanel.SetActive (false);

if (GameManager.Instance.paneltyrecount==1) {
t1.SetActive (true);
t11.SetActive (false);

}


if (GameManager.Instance.paneltyrecount==2) {
t2.SetActive (true);
t11.SetActive (false);

}


if (GameManager.Instance.paneltyrecount==3) {
t3.SetActive (true);
t11.SetActive (false);
}


if (GameManager.Instance.paneltyrecount==4) {
t4.SetActive (true);
t11.SetActive (false);

}


if (GameManager.Instance.paneltyrecount==5) {
t5.SetActive (true);
t11.SetActive (false);
}


if (GameManager.Instance.paneltyrecount==6) {
t6.SetActive (true);
t11.SetActive (false);
}


if (GameManager.Instance.paneltyrecount==7) {
t7.SetActive (true);
t11.SetActive (false);

}


if (GameManager.Instance.paneltyrecount==8) {
t8.SetActive (true);
t11.SetActive (false);
}


if (GameManager.Instance.paneltyrecount==9) {
t9.SetActive (true);
t11.SetActive (false);
}

if (GameManager.Instance.paneltyrecount==10) {
t10.SetActive (true);
t11.SetActive (false);
}

yield return new WaitForSeconds (.5f);
GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
GameObject.Find("sticker_button").GetComponent<Animator>().enabled = true;
GameObject.Find("sticker_button").GetComponent<tk2dButton>().enabled = true;



}


/// <summary>
/// Index 1 to 10 enables the renderer of the object named by the digits written twice, e.g. 4 →
/// sticker44 and 10 → sticker1010. Only renderers are toggled, so the stickers stay active and
/// findable by GameObject.Find. It ends by arming hooter_button.
/// </summary>
IEnumerator sticker_fun (int a)
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("popdown").GetComponent<AudioSource>().Play ();
GameManager.Instance.panelstickercount=a;
iTween.ScaleTo(GameObject.Find("sticker_panel"),iTween.Hash("x",0f,"y",0f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		
yield return new WaitForSeconds (.5f);
spanel.SetActive (false);

if (GameManager.Instance.panelstickercount==1) {
GameObject.Find ("sticker11").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==2) {
GameObject.Find ("sticker22").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==3) {
GameObject.Find ("sticker33").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==4) {
GameObject.Find ("sticker44").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==5) {
GameObject.Find ("sticker55").GetComponent <SpriteRenderer> ().enabled= true;

}

if (GameManager.Instance.panelstickercount==6) {
GameObject.Find ("sticker66").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==7) {
GameObject.Find ("sticker77").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==8) {
GameObject.Find ("sticker88").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==9) {
GameObject.Find ("sticker99").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelstickercount==10) {
GameObject.Find ("sticker1010").GetComponent <SpriteRenderer> ().enabled= true;
}

yield return new WaitForSeconds (.5f);
GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
GameObject.Find("hooter_button").GetComponent<Animator>().enabled = true;
GameObject.Find("hooter_button").GetComponent<tk2dButton>().enabled = true;
}

/// <summary>
/// Mirrors sticker_fun over indexes 1 to 12 (e.g. 12 → hooter1212). No further button is armed;
/// instead next_button2 bounces to y 2.3, a world-space move because islocal is not passed.
/// </summary>
IEnumerator hooter_fun (int a)
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("popdown").GetComponent<AudioSource>().Play ();
GameManager.Instance.panelhootercount=a;
iTween.ScaleTo(GameObject.Find("hooter_panel"),iTween.Hash("x",0f,"y",0f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		
yield return new WaitForSeconds (.5f);
hpanel.SetActive (false);

if (GameManager.Instance.panelhootercount==1) {
GameObject.Find ("hooter11").GetComponent <SpriteRenderer> ().enabled= true;
}
if (GameManager.Instance.panelhootercount==2) {
GameObject.Find ("hooter22").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==3) {
GameObject.Find ("hooter33").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==4) {
GameObject.Find ("hooter44").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==5) {
GameObject.Find ("hooter55").GetComponent <SpriteRenderer> ().enabled= true;

}

if (GameManager.Instance.panelhootercount==6) {
GameObject.Find ("hooter66").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==7) {
GameObject.Find ("hooter77").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==8) {
GameObject.Find ("hooter88").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==9) {
GameObject.Find ("hooter99").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==10) {
GameObject.Find ("hooter1010").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==11) {
GameObject.Find ("hooter1111").GetComponent <SpriteRenderer> ().enabled= true;
}

if (GameManager.Instance.panelhootercount==12) {
GameObject.Find ("hooter1212").GetComponent <SpriteRenderer> ().enabled= true;
}

yield return new WaitForSeconds (.5f);
GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
iTween.MoveTo(GameObject.Find("next_button2"),iTween.Hash("y",2.3f,"easetype",iTween.EaseType.easeInOutBounce,"speed",2f));
		
		
	}

/// <summary>
/// The static SceneNumber is set before the load call; back_button_fun uses 22 the same way.
/// </summary>
void next_button_fun2()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hit7").GetComponent<ParticleSystem>().Play ();
LoadingScene.SceneNumber = 41;
SceneManager.LoadScene("LoadingScene");
}

void back_button_fun()
{
GameObject.Find ("btn_click").GetComponent<AudioSource>().Play ();
GameObject.Find ("hitback").GetComponent<ParticleSystem>().Play ();
LoadingScene.SceneNumber = 22;
SceneManager.LoadScene("LoadingScene");
}

 
 void Update() {

	}
}
