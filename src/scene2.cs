/*
 * Runs a repair-and-wash scene as a chain of coroutines. Each coroutine plays sounds, particles
 * and iTween moves, then enables the button for the next step. The chain runs from two tyre-pump
 * cycles, through three dent passes and welding, to sponge, shower, wiper and cleaner steps. It
 * ends with picking a hooter, a tyre and a sticker from boxes that page sideways. Scene objects
 * are fetched by name with GameObject.Find at each use, while the shared GameManager instance
 * holds the pump counters, page indexes and chosen-item indexes that Start zeroes. Steps have to
 * run in the order their buttons are enabled, because each one relies on the positions, scales and
 * visibility the previous one left behind.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The class keeps only Inspector references as fields; every other object is looked up by name
/// when it is needed. GameObject.Find returns only active objects, so things are hidden by
/// switching off their SpriteRenderer, tk2dButton, Animator or BoxCollider components rather than
/// by deactivating them. If a looked-up object were deactivated, its next Find would return null
/// and the GetComponent call after it would throw a NullReferenceException, which ends that
/// coroutine partway through.
/// </summary>
public class scene2 : MonoBehaviour
{
	public Sprite[] lights;
	/// <summary>
	/// Root of the hooter selection box. nxt_but_fun and bck_but_fun shift its world x by plus or
	/// minus 10 for each page, so at hooterPage p it sits 10 × p units right of where it was at
	/// page 0.
	/// </summary>
	public GameObject main_c_obj;
	/// <summary>
	/// Root of the tyre box, paged in the same 10-unit steps by nxt2_but_fun and bck2_but_fun, with
	/// tyrePage counting the steps.
	/// </summary>
	public GameObject main_t_obj;
	/// <summary>
	/// Root of the sticker box, paged in 10-unit steps by nxt3_but_fun and bck3_but_fun, with
	/// stickerPage counting the steps.
	/// </summary>
	public GameObject main_s_obj;

	/// <summary>
	/// Tyre objects that one_fun switches on with SetActive(true). They are held as references
	/// because GameObject.Find cannot reach an object while it is inactive. one_fun(num) uses index
	/// num - 1, so num 1 shows tyre[0]. Any size saved in the Inspector replaces the six-slot
	/// initializer.
	/// </summary>
	public GameObject[] tyre = new GameObject[6];
	/// <summary>
	/// Sticker objects that two_fun switches on with SetActive(true), indexed the same way:
	/// two_fun(num) shows stk[num - 1], so num 5 shows stk[4].
	/// </summary>
	public GameObject[] stk = new GameObject[5];

	/// <summary>
	/// Clears every GameManager counter this scene reads, because the GameManager instance carries
	/// values over from earlier plays. Without this reset, tyresInflated and pumpMoves would send a replay
	/// straight to the second-wheel branch, and the selection boxes would open with a stale page
	/// index.
	/// </summary>
	void Start()
	{	
		// The banner is requested before any scene lookup, so a failing Find further down does not
		// prevent it.
		ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);
		GameManager.Instance.hooterCount = 0;
		GameManager.Instance.tyreCount =0 ;
		GameManager.Instance.stickerCount = 0;
		GameManager.Instance.hooterPage = 0;
		GameManager.Instance.tyresInflated = 0;
		GameManager.Instance.pumpMoves = 0;
		GameManager.Instance.tyrePage = 0;
		GameManager.Instance.stickerPage = 0;
		GameManager.Instance.showerCount = 0;
		GameManager.Instance.used1 = false;
		// Both DepthMask colliders start off. The forward paging coroutines switch them on while a
		// box slides, and the paging and selection coroutines switch them off again, so outside a
		// page move they are normally off.
		GameObject.Find("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("DepthMask2").GetComponent<BoxCollider>().enabled = false;
	}

	/// <summary>
	/// First step of the chain. It slides tyre-pump in, keeps the moving sound for 3 seconds, then
	/// enables btn-off, the button that bb112 disables as it starts. air-btn is switched off here,
	/// and next1 and next2 only ever keep it off, so the pump can be brought in once per scene
	/// load.
	/// </summary>
	IEnumerator air_btn_fun()
	{
		// At speed 500 this tween returns air-btn to scale 1 almost at once. The Animator is
		// disabled a few lines later, and a disabled Animator leaves the transform at whatever
		// values it last set, so this puts a pulsing button back to normal size. dent11,
		// wellding11, sponge11, shower11, hooter1, tyre11 and sticker11 start the same way.
		iTween.ScaleTo(GameObject.Find ("air-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		// The button is turned off before the first yield, so a second tap during the 3-second
		// wait cannot start this coroutine again. The handlers below follow the same order and
		// disable their own button before they wait.
		GameObject.Find("air-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("air-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
		// The pump's first stop is local x -2.35. oo11 later moves it on to x 2.2 for the second
		// wheel and then off to x -8.
		iTween.MoveTo(GameObject.Find ("tyre-pump"),iTween.Hash("x",-2.35f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(3f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

		// btn-off only becomes live once the pump has had its 3 seconds to arrive.
		GameObject.Find("btn-off").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn-off").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Runs one pump cycle. It shows the on sprite, turns pump-handle to z -6.5, then after a
	/// second turns air-pump to z -134. After two more seconds it points the needle to z -101 and
	/// inflates one wheel by scaling it to y 1. The wheel is chosen by tyresInflated. The cycle
	/// ends by enabling btn-on, which oo11 disables as it begins and whose pose it then undoes.
	/// </summary>
	IEnumerator bb112()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("btn-off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn-off").GetComponent<Animator>().enabled = false;
		// btn-on and btn-off are two sprites for one switch; this pair of lines shows the on
		// state, and oo11 puts the off state back.
		GameObject.Find ("btn-on").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("btn-off").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Play();

		// The 1-second wait separates the two rotations, so pump-handle starts turning a full
		// second before air-pump does.
		iTween.RotateTo(GameObject.Find ("pump-handle"),iTween.Hash("z",-6.5f,"easetype",iTween.EaseType.linear,"speed",50f,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find ("air-pump"),iTween.Hash("z",-134f,"easetype",iTween.EaseType.linear,"speed",50f,"islocal",true));

		yield return new WaitForSeconds(2f);
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Stop ();

		// The needle turns to z -101 during inflation and oo11 turns it back to z 55, so each
		// cycle leaves it where the next one expects it.
		iTween.RotateTo(GameObject.Find ("needle"),iTween.Hash("z",-101f,"easetype",iTween.EaseType.linear,"speed",40f,"islocal",true));

		// tyresInflated is 0 on the first pump cycle and 1 or more afterwards; it is only incremented at
		// the end of oo11. The first cycle inflates tyre-1 and the second inflates tyre-2, so this
		// branch depends on bb112 and oo11 strictly alternating.
		if(GameManager.Instance.tyresInflated == 0)
		{
			GameObject.Find ("airss").GetComponent<AudioSource>().Play ();
			// The first wheel is scaled to y 1 at 20 units per second, so from any y scale between
			// 0 and 1 it reaches full height within 0.05 seconds. airss keeps playing until the
			// stop that follows the branch.
			iTween.ScaleTo(GameObject.Find ("tyre-1"),iTween.Hash("y",1f,"easetype",iTween.EaseType.linear,"speed",20f,"islocal",true));
		}
		else
		{
			// The second wheel waits 2 seconds before inflating and plays the air sound for 2
			// more. The completion cue then plays and damage-tyre is hidden.
			yield return new WaitForSeconds(2f);
			GameObject.Find ("airss").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo(GameObject.Find ("tyre-2"),iTween.Hash("y",1f,"easetype",iTween.EaseType.linear,"speed",20f,"islocal",true));
			yield return new WaitForSeconds(2f);
			GameObject.Find ("airss").GetComponent<AudioSource>().Stop ();

			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("damage-tyre").GetComponent<SpriteRenderer>().enabled = false;
		}
		yield return new WaitForSeconds(1f);
		GameObject.Find ("airss").GetComponent<AudioSource>().Stop ();
		// This runs after either branch. damage-tyre1 is hidden on the first cycle and hidden
		// again on the second, and the completion sound and Gud particles play here on both
		// cycles.
		GameObject.Find ("damage-tyre1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		yield return new WaitForSeconds(1f);
		// btn-on stays off for the whole cycle. Adding the waits, the first cycle takes 1 + 2 + 1
		// + 1 = 5 seconds from the tap to here, and the second takes 1 + 2 + 2 + 2 + 1 + 1 = 9.
		GameObject.Find("btn-on").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn-on").GetComponent<Animator>().enabled = true;
	}



	/// <summary>
	/// Turns the pump off and moves it on. pumpMoves follows tyresInflated: on the first call the pump
	/// slides to the second wheel and btn-off is enabled again for a second cycle; on later calls
	/// the pump leaves the screen and the dent step opens.
	/// </summary>
	IEnumerator oo11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		// Switches btn-on off and swaps the sprites back to the off state, the reverse of the
		// start of bb112.
		GameObject.Find("btn-on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn-on").GetComponent<Animator>().enabled = false;
		GameObject.Find ("btn-on").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("btn-off").GetComponent<SpriteRenderer>().enabled = true;

		// The pose is undone in reverse order at half-second steps: needle to z 55, air-pump to z
		// 4, then pump-handle to z 30. bb112 turned the handle first and the needle last.
		iTween.RotateTo(GameObject.Find ("needle"),iTween.Hash("z",55f,"easetype",iTween.EaseType.linear,"speed",30f,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Play();

		iTween.RotateTo(GameObject.Find ("air-pump"),iTween.Hash("z",4f,"easetype",iTween.EaseType.linear,"speed",50f,"islocal",true));

		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("pump-handle"),iTween.Hash("z",30f,"easetype",iTween.EaseType.linear,"speed",50f,"islocal",true));

		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Stop ();

		// pumpMoves is read before this method increments it, so the first call always takes this
		// branch.
		if(GameManager.Instance.pumpMoves ==0)
		{
			GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
			// Moves the pump from the -2.35 stop set by air_btn_fun to local x 2.2, 4.55 units to
			// the right, at 2 units per second.
			iTween.MoveTo(GameObject.Find ("tyre-pump"),iTween.Hash("x",2.2f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

			yield return new WaitForSeconds(2f);
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

			// No yield lies between here and the increments at the end of the method. Both
			// counters are therefore 1 before any tap on btn-off can start bb112 again, and bb112
			// then takes its second-wheel branch.
			GameObject.Find("btn-off").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("btn-off").GetComponent<Animator>().enabled = true;
		}
		else
		{
			yield return new WaitForSeconds(1f);
			GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
			// On the second call the pump leaves to local x -8, 10.2 units left of its x 2.2 stop.
			iTween.MoveTo(GameObject.Find ("tyre-pump"),iTween.Hash("x",-8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
			yield return new WaitForSeconds(4f);
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();
			// This path enables dent-btn, which dent11 disables as it begins, and does not
			// re-enable btn-off, so no third pump cycle is offered.
			GameObject.Find("dent-btn").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("dent-btn").GetComponent<Animator>().enabled = true;
		}
		// Both counters rise together on each call and Start zeroes both, so after n calls since
		// the scene started each holds n. bb112 reads one counter and this method reads the other.
		GameManager.Instance.tyresInflated ++;
		GameManager.Instance.pumpMoves ++;
	}


	/// <summary>
	/// Brings dent-machine to local x -1.2 at 2 units per second and plays the moving sound for 2
	/// seconds. It then enables don, which don1 disables as it begins. The completion cue plays as
	/// the machine starts moving, before the wait.
	/// </summary>
	IEnumerator dent11()
	{
		iTween.ScaleTo(GameObject.Find ("dent-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
		GameObject.Find("dent-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("dent-btn").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find ("dent-machine"),iTween.Hash("x",-1.2f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

		GameObject.Find("don").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("don").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Removes three dents in a fixed order: dent2, then dent, then dent1. Each pass switches on
	/// the dent-remover Animator, the lightt sprite and the air sound, shrinks that dent's y scale
	/// to 0 at 0.2 per second, waits, and switches all three off again. Between passes dent-machine
	/// is moved and tilted to the next dent. The machine then leaves to x -7 and welding-btn is
	/// enabled. The waits add up to 25.5 seconds, all with don switched off.
	/// </summary>
	IEnumerator don1()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("don").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("don").GetComponent<Animator>().enabled = false;
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled = true;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find ("airss").GetComponent<AudioSource>().Play ();

		yield return new WaitForSeconds(1f);
		// If dent2 starts at y scale 1, shrinking at 0.2 per second takes 1 / 0.2 = 5 seconds,
		// which matches the 5-second wait below. The middle pass waits 7 seconds instead.
		iTween.ScaleTo(GameObject.Find ("dent2"),iTween.Hash("y",0f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));

		yield return new WaitForSeconds(5f);
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled = false;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("airss").GetComponent<AudioSource>().Stop ();

		yield return new WaitForSeconds(1f);
		// Moves and tilts dent-machine to x 0.11 and z 8.4 for the second dent. The half-second
		// wait lets both tweens start before the remover turns back on.
		iTween.MoveTo(GameObject.Find ("dent-machine"),iTween.Hash("x",0.11f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.RotateTo(GameObject.Find ("dent-machine"),iTween.Hash("z",8.4f,"easetype",iTween.EaseType.linear,"speed",4f,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled =true;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("airss").GetComponent<AudioSource>().Play ();
		iTween.ScaleTo(GameObject.Find ("dent"),iTween.Hash("y",0f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		yield return new WaitForSeconds(7f);
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled = false;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("airss").GetComponent<AudioSource>().Stop ();
		yield return new WaitForSeconds(1f);

		// Third position is x 1 and, half a second later, z 25.2. The turn runs at 60 per second,
		// much faster than the 4 per second used for the second position.
		iTween.MoveTo(GameObject.Find ("dent-machine"),iTween.Hash("x",1f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("dent-machine"),iTween.Hash("z",25.2f,"easetype",iTween.EaseType.linear,"speed",60f,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled =true;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("airss").GetComponent<AudioSource>().Play ();
		iTween.ScaleTo(GameObject.Find ("dent1"),iTween.Hash("y",0f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		yield return new WaitForSeconds(5f);
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("dent-remover").GetComponent<Animator>().enabled = false;
		GameObject.Find ("lightt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("airss").GetComponent<AudioSource>().Stop ();

		yield return new WaitForSeconds(1f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find ("dent-machine"),iTween.Hash("x",-7f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(3f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		// welding-btn becomes live only after the 3-second wait for the machine's exit. wellding11
		// disables it as it begins.
		GameObject.Find("welding-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("welding-btn").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Brings welder-handle to local x -0.6 and, after 2 seconds, enables won, which won1 disables
	/// as it begins. It also switches off the renderers of the three dent sprites that don1 shrank
	/// to zero height.
	/// </summary>
	IEnumerator wellding11()
	{
		iTween.ScaleTo(GameObject.Find ("welding-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("welding-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("welding-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("movings").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find ("welder-handle"),iTween.Hash("x",-0.6f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("won").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("won").GetComponent<Animator>().enabled = true;

		GameObject.Find ("dent").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("dent1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("dent2").GetComponent<SpriteRenderer>().enabled = false;
	}

	/// <summary>
	/// Tilts welding-machine to z -34.03. For 12.5 seconds it then runs the welding sound and
	/// welding-lights animation while cracks shrinks in x and welder-handle moves to x 0.8, both at
	/// 0.1 per second. Afterwards it stops and hides the lights, tilts the machine back to z -1.03
	/// and sends the handle out to x -8. Finally it slides next-btn up to y -2.58.
	/// </summary>
	IEnumerator won1()
	{

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("won").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("won").GetComponent<Animator>().enabled = false;

		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find ("welding-machine"),iTween.Hash("z",-34.03f,"easetype",iTween.EaseType.linear,"speed",35f,"islocal",true));
		yield return new WaitForSeconds(1.5f);

		GameObject.Find ("weldings").GetComponent<AudioSource>().Play ();
		GameObject.Find ("welding-lights").GetComponent<Animator>().enabled = true;
		// If cracks starts at x scale 1, shrinking at 0.1 per second brings it to 0 after 10
		// seconds, inside the 12.5-second wait.
		iTween.ScaleTo(GameObject.Find ("cracks"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",0.1f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("welder-handle"),iTween.Hash("x",0.8f,"easetype",iTween.EaseType.linear,"speed",0.1f,"islocal",true));

		yield return new WaitForSeconds(12.5f);


		GameObject.Find ("weldings").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("welding-lights").GetComponent<Animator>().enabled = false;
		// The renderer is switched off as well as the Animator, because a disabled Animator leaves
		// its last frame showing.
		GameObject.Find ("welding-lights").GetComponent<SpriteRenderer>().enabled = false;


		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find ("welding-machine"),iTween.Hash("z",-1.03f,"easetype",iTween.EaseType.linear,"speed",35f,"islocal",true));

		yield return new WaitForSeconds(1f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Play ();

		iTween.MoveTo(GameObject.Find ("welder-handle"),iTween.Hash("x",-8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(1f);
		GameObject.Find ("movings").GetComponent<AudioSource>().Stop ();

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		// Only next-btn's position changes here; its tk2dButton and Animator are not touched.
		iTween.MoveTo(GameObject.Find ("next-btn"),iTween.Hash("y",-2.58f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
	}

	/// <summary>
	/// Closes the repair stage and opens the wash stage. It hides and turns off next-btn and the
	/// air, dent and welding buttons. After half a second it slides sponge-btn, shower-btn,
	/// viper-btn and cleaner-btn to local x -2.37. Half a second later it enables only sponge-btn,
	/// which sponge11 disables as it begins. The other three wash buttons are moved but their
	/// components are left as they were.
	/// </summary>
	IEnumerator next1()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("next-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("next-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("air-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("dent-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("welding-btn").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("next-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("air-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("dent-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("welding-btn").GetComponent<tk2dButton>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find ("sponge-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("shower-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("viper-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("cleaner-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sponge-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("sponge-btn").GetComponent<Animator>().enabled =true;

		// Switches on the colliders of all 54 bubbles: the unnumbered soap-buble plus soap-buble
		// (1) to (53). Each name must exist and be active. Otherwise Find returns null and the
		// coroutine throws, leaving the later bubbles and the completion cue unreached. son1
		// repeats this list twice and next2 switches it off.
		GameObject.Find ("soap-buble").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (1)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (2)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (3)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (4)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (5)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (6)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (7)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (8)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (9)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (10)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (11)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (12)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (13)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (14)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (15)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (16)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (17)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (18)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (19)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (20)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (21)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (22)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (23)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (24)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (25)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (26)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (27)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (28)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (29)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (30)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (31)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (32)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (33)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (34)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (35)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (36)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (37)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (38)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (39)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (40)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (41)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (42)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (43)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (44)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (45)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (46)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (47)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (48)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (49)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (50)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (51)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (52)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (53)").GetComponent<BoxCollider>().enabled = true;

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
	}
		
	/// <summary>
	/// Moves sponge to local x -0.46. After 1 second it plays the completion cue and starts the
	/// sponge Animator, which is left running when the coroutine ends.
	/// </summary>
	IEnumerator sponge11()
	{
		iTween.ScaleTo(GameObject.Find ("sponge-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("sponge-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sponge-btn").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find ("sponge"),iTween.Hash("x",-0.46f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		yield return new WaitForSeconds(1f);
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sponge").GetComponent<Animator>().enabled = true;

	}

	/// <summary>
	/// Brings shower to local x -0.77. After 3 seconds it swaps the dirty look for a wet one:
	/// mud-layer, dust, dust1, dust2, mud, mud1 and dirt-color are hidden, while drops and the ten
	/// drop objects are shown. It then enables son, which son1 disables as it begins, and stops the
	/// popup sound a second later.
	/// </summary>
	IEnumerator shower11()
	{
		iTween.ScaleTo(GameObject.Find ("shower-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("shower-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("shower-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",-0.77f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(3f);
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("mud-layer").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("dust").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("dust1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("dust2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("mud").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("mud1").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("drops").GetComponent<SpriteRenderer>().enabled = true;



		GameObject.Find ("dirt-color").GetComponent<SpriteRenderer>().enabled = false;

		// The ten drop objects, drop (1) to (10), get both their sprite and their collider
		// switched on here.
		GameObject.Find ("drop (1)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (2)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (3)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (4)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (5)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (6)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (7)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (8)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (9)").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("drop (10)").GetComponent<SpriteRenderer>().enabled =true;


		GameObject.Find ("drop (1)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (2)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (3)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (4)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (5)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (6)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (7)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (8)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (9)").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find ("drop (10)").GetComponent<BoxCollider>().enabled =true;


		// son is enabled while the popup sound is still playing; the 1-second wait below only
		// decides when that sound stops.
		GameObject.Find("son").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("son").GetComponent<Animator>().enabled = true;

		yield return new WaitForSeconds(1f);
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Stop ();
	}

	/// <summary>
	/// Sweeps the spraying shower through four passes at 1 unit per second: right to x 2.2, left to
	/// -4.4, right to 2.2 and left to -4.4. It then stops the spray, sends the shower out to x -8
	/// and enables viper-btn. The shower collider is on during the first, second and fourth passes.
	/// comp2 leaves it off for the third, and after the fourth it stays on. The waits add up to 29
	/// seconds.
	/// </summary>
	IEnumerator son1()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("son").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("son").GetComponent<Animator>().enabled = false;
		GameObject.Find ("shower").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("shower_particl").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("shwrs").GetComponent<AudioSource>().Play ();

		yield return new WaitForSeconds(1f);
		// From the -0.77 stop set by shower11, the rightward pass covers 2.97 units, so comp1
		// fires roughly 3 seconds into the 6-second wait.
		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",2.2f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true,"OnComplete","comp1","OnCompleteTarget",this.gameObject));
		yield return new WaitForSeconds(6f);
		// Before the leftward pass, the shower collider and all 54 bubble colliders are switched
		// on again, whatever state the first pass left them in.
		GameObject.Find ("shower").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (1)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (2)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (3)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (4)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (5)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (6)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (7)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (8)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (9)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (10)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (11)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (12)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (13)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (14)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (15)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (16)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (17)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (18)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (19)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (20)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (21)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (22)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (23)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (24)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (25)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (26)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (27)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (28)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (29)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (30)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (31)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (32)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (33)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (34)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (35)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (36)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (37)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (38)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (39)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (40)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (41)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (42)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (43)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (44)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (45)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (46)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (47)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (48)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (49)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (50)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (51)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (52)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (53)").GetComponent<BoxCollider>().enabled = true;
		// comp2 runs only when this left pass finishes, so the wait covers its 6.6 units at speed 1.
		// The second sweep below has no OnComplete.
		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",-4.4f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true,"OnComplete","comp2","OnCompleteTarget",this.gameObject));
		yield return new WaitForSeconds(7f);
		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",2.2f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true));
		yield return new WaitForSeconds(6f);
		// The same reset runs before the last leftward pass. That pass has no OnComplete, so the
		// shower collider stays on after it.
		GameObject.Find ("shower").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (1)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (2)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (3)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (4)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (5)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (6)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (7)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (8)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (9)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (10)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (11)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (12)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (13)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (14)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (15)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (16)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (17)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (18)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (19)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (20)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (21)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (22)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (23)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (24)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (25)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (26)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (27)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (28)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (29)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (30)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (31)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (32)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (33)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (34)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (35)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (36)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (37)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (38)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (39)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (40)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (41)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (42)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (43)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (44)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (45)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (46)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (47)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (48)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (49)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (50)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (51)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (52)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("soap-buble (53)").GetComponent<BoxCollider>().enabled = true;
	
		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",-4.4f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true));
		yield return new WaitForSeconds(6f);
		// The spray stops 6 seconds into the last pass. Two seconds later the shower leaves to x
		// -8 at 2 units per second.
		GameObject.Find("shower_particl").GetComponent<ParticleSystem>().Stop();
		yield return new WaitForSeconds(2f);
	
		iTween.MoveTo(GameObject.Find ("shower"),iTween.Hash("x",-8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(1f);
		GameObject.Find ("shwrs").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		// shower-btn is switched off again here, as shower11 already did. The chain moves on to
		// viper-btn, which wiperFunc disables as it begins.
		GameObject.Find ("shower-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("shower-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("viper-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("viper-btn").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Callbacks named as strings in son1's OnComplete entries; iTween invokes them by name on this
	/// GameObject. Renaming one without changing its string compiles cleanly but leaves the shower
	/// collider on at the end of that pass.
	/// </summary>
	public void comp1()
	{
		GameObject.Find ("shower").GetComponent<BoxCollider>().enabled = false;
	}
	/// <summary>
	/// Ends the leftward pass the same way comp1 ends the rightward one, by turning the shower
	/// collider off.
	/// </summary>
	public void comp2()
	{
		GameObject.Find ("shower").GetComponent<BoxCollider>().enabled = false;
	}


	/// <summary>
	/// Sends wapper-handle to local x 2.65, waits 5 seconds, then plays the vipers sound and sends
	/// the handle out to x -5. After 2 more seconds it stops the popup sound and enables
	/// cleaner-btn, which cleaner11 disables as it begins. At 2 units per second, the 5-second wait
	/// covers an inbound trip of up to 10 units.
	/// </summary>
	IEnumerator wiperFunc()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("viper-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("viper-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find ("wapper-handle"),iTween.Hash("x",2.65f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(5f);
		GameObject.Find ("vipers").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find ("wapper-handle"),iTween.Hash("x",-5f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find ("popup (2)").GetComponent<AudioSource>().Stop ();


		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("cleaner-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("cleaner-btn").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Brings cleaner-handle to local x -1.8, then after 2 seconds flattens drops by scaling its x
	/// to 0 at 0.2 per second. From an x scale of 1 that takes 5 seconds, the length of the wait
	/// that follows. The handle then leaves to x 10, and 5 seconds later the cleaner sound stops
	/// and next-btn2 slides to (4.3, -2.58).
	/// </summary>
	IEnumerator cleaner11()
	{

	
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("cleaner-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("cleaner-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("cleanerss").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find ("cleaner-handle"),iTween.Hash("x",-1.8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(2f);
		iTween.ScaleTo(GameObject.Find("drops"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		yield return new WaitForSeconds(5f);
		iTween.MoveTo(GameObject.Find ("cleaner-handle"),iTween.Hash("x",10f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(5f);
		GameObject.Find ("cleanerss").GetComponent<AudioSource>().Stop ();

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find ("next-btn2"),iTween.Hash("x",4.3f,"y",-2.58f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
	}

	/// <summary>
	/// Closes the wash stage. It turns off all 54 bubble colliders, hides next-btn2 and the four
	/// wash buttons and disables their tk2dButtons, and keeps the air, dent and welding buttons
	/// off. After half a second it slides hooter-btn, sticker-btn and tyre-btn to local x -2.37,
	/// without changing their components.
	/// </summary>
	IEnumerator next2()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();

		GameObject.Find ("soap-buble").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (1)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (2)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (3)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (4)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (5)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (6)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (7)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (8)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (9)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (10)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (11)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (12)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (13)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (14)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (15)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (16)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (17)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (18)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (19)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (20)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (21)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (22)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (23)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (24)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (25)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (26)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (27)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (28)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (29)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (30)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (31)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (32)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (33)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (34)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (35)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (36)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (37)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (38)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (39)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (40)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (41)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (42)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (43)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (44)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (45)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (46)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (47)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (48)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (49)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (50)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (51)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (52)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("soap-buble (53)").GetComponent<BoxCollider>().enabled = false;

		GameObject.Find("next-btn2").GetComponent<Animator>().enabled = false;
		GameObject.Find("next-btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("next-btn2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sponge-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("shower-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("viper-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("cleaner-btn").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("cleaner-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sponge-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("shower-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("viper-btn").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find("air-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("dent-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("welding-btn").GetComponent<tk2dButton>().enabled = false;
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("air-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("dent-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("welding-btn").GetComponent<tk2dButton>().enabled = false;

		iTween.MoveTo(GameObject.Find ("hooter-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("sticker-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find ("tyre-btn"),iTween.Hash("x",-2.37f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
	}


	/// <summary>
	/// Slides box to local x 0 at 6 units per second. After 2 seconds it plays the completion cue
	/// and makes orange visible and clickable. orange is the only colour choice switched on here.
	/// </summary>
	IEnumerator hooter1()
	{
		iTween.ScaleTo(GameObject.Find ("hooter-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hooter-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hooter-btn").GetComponent<Animator>().enabled = false;

		iTween.MoveTo(GameObject.Find ("box"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",6f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("orange").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find("orange").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Scrolls the hooter box (main_c_obj) one page to the right by 10 units. hooterPage is the page
	/// index and is capped at 4, which gives five pages from 0 to 4. The DepthMask colliders are on
	/// during the 0.7-second move and are switched off after a one-second wait. Both nav buttons
	/// are disabled during the move, so a quick double tap cannot move the box twice.
	/// </summary>
	IEnumerator nxt_but_fun()
	{
		GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		// At the cap nothing moves and nxt is left off; the masks switched on above are turned
		// straight off again. Only a successful bck step re-enables nxt.
		if (GameManager.Instance.hooterPage >=4)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = false;

		}
		else
		{
			GameManager.Instance.hooterPage ++;
			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = false;
			// The target is computed from the box's world x at the moment of the call, not from
			// hooterPage. For example, a box at world x -20 moves to -10 over 0.7 seconds. nxt and
			// bck stay off until the 1-second wait ends, so the tween has finished before the next
			// target is read.
			iTween.MoveTo(main_c_obj.gameObject,iTween.Hash("x", main_c_obj.gameObject.transform.position.x + 10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// The mirror of nxt_but_fun: it moves main_c_obj 10 units to the left and stops at hooterPage 0.
	/// At page 0 bck stays disabled until a forward step re-enables it.
	/// </summary>
	IEnumerator bck_but_fun()
	{
		GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = true;

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		if (GameManager.Instance.hooterPage <=0)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = false;
		}
		else
		{
			GameManager.Instance.hooterPage --;

			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = false;
			// Subtracts 10 from the current world x, so a forward step followed by a back step
			// returns the box to its start: -10 goes to 0, then back to -10.
			iTween.MoveTo(main_c_obj.gameObject,iTween.Hash("x", main_c_obj.gameObject.transform.position.x - 10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bck").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt").GetComponent<tk2dButton>().enabled = true;

		}
	}

	/// <summary>
	/// Slides box2 to local x 0 at 6 units per second. After 2 seconds only tyre6 is made visible
	/// and clickable; tyre1 to tyre5 are left as they were.
	/// </summary>
	IEnumerator tyre11()
	{
		iTween.ScaleTo(GameObject.Find ("tyre-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = false;

		iTween.MoveTo(GameObject.Find ("box2"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",6f,"islocal",true));
		yield return new WaitForSeconds(2f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("tyre6").GetComponent<SpriteRenderer>().enabled =true;
		GameObject.Find ("tyre6").GetComponent<tk2dButton>().enabled = true;


}

	/// <summary>
	/// Pages the tyre box (main_t_obj) by 10 units. tyrePage is capped at 5, which gives six pages
	/// from 0 to 5 and matches the six-slot tyre array; the hooter and sticker boxes stop at 4.
	/// </summary>
	IEnumerator nxt2_but_fun()
	{
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		if (GameManager.Instance.tyrePage >=5)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = false;
			
		}
		else
		{
			GameManager.Instance.tyrePage ++;
			GameObject.Find("bck2").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = false;
			// Same 10-unit world-x step as the hooter box, applied to main_t_obj and counted by
			// tyrePage.
			iTween.MoveTo(main_t_obj.gameObject,iTween.Hash("x", main_t_obj.gameObject.transform.position.x + 10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);

			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bck2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = true;
		}
	}


	/// <summary>
	/// Moves the tyre box back one page. Unlike bck_but_fun, it neither disables its own button nor
	/// switches the DepthMask colliders on before the page check. After a successful move it
	/// re-enables bck2 and nxt2 without touching the masks. At tyrePage 0 it leaves bck2 off and
	/// turns both masks off.
	/// </summary>
	IEnumerator bck2_but_fun()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		if (GameManager.Instance.tyrePage <=0)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("bck2").GetComponent<tk2dButton>().enabled = false;
		}
		else
		{
			GameManager.Instance.tyrePage--;
			GameObject.Find("bck2").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(main_t_obj.gameObject,iTween.Hash("x", main_t_obj.gameObject.transform.position.x -10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bck2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt2").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Slides box3 to local x 0 at 6 units per second. After 2 seconds only sticker5 is made
	/// visible and clickable.
	/// </summary>
	IEnumerator sticker11()
	{
		iTween.ScaleTo(GameObject.Find ("sticker-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",500f,"islocal",true));

		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("sticker-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sticker-btn").GetComponent<Animator>().enabled = false;

		iTween.MoveTo(GameObject.Find ("box3"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",6f,"islocal",true));
		yield return new WaitForSeconds(2f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("sticker5").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("sticker5").GetComponent<tk2dButton>().enabled = true;
	}



	/// <summary>
	/// Pages the sticker box (main_s_obj) by 10 units. stickerPage is capped at 4, which gives five
	/// pages to match the five-slot stk array.
	/// </summary>
	IEnumerator nxt3_but_fun()
	{
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		if (GameManager.Instance.stickerPage >=4)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = false;

		}
		else
		{
			GameManager.Instance.stickerPage++;
			GameObject.Find ("bck3").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = false;
			// Same 10-unit world-x step, applied to main_s_obj and counted by stickerPage.
			iTween.MoveTo(main_s_obj.gameObject,iTween.Hash("x", main_s_obj.gameObject.transform.position.x + 10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);

			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bck3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = true;
		}
	}


	/// <summary>
	/// Works like bck2_but_fun for the sticker box. At stickerPage 0 it leaves bck3 and both masks
	/// off. Otherwise it lowers stickerPage, moves main_s_obj 10 units left over 0.7 seconds, and
	/// re-enables bck3 and nxt3 after 1 second.
	/// </summary>
	IEnumerator bck3_but_fun()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		if (GameManager.Instance.stickerPage <=0)
		{
			GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("bck3").GetComponent<tk2dButton>().enabled = false;
		}
		else
		{
			GameManager.Instance.stickerPage--;
			GameObject.Find ("bck3").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(main_s_obj.gameObject,iTween.Hash("x", main_s_obj.gameObject.transform.position.x - 10f, "time",0.7f,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bck3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("nxt3").GetComponent<tk2dButton>().enabled = true;
		}
	}


	/// <summary>
	/// One of five colour handlers that differ only in the hooterCount they store and the htr
	/// sprite they show: orange 1 with htr1, blue 2 with htr2, pink 3 with htr3, red 4 with htr4,
	/// yellow 5 with htr5. Each hides box, the nxt and bck sprites and all five colour sprites, and
	/// disables all five colour buttons so no second pick can be made. After 1 second each enables
	/// tyre-btn and turns the DepthMask colliders off.
	/// </summary>
	IEnumerator orange11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		// hooterCount is 1-based. Start sets it to 0, so 0 means no hooter has been picked, and
		// the five handlers store 1 to 5.
		GameManager.Instance.hooterCount = 1;
		GameObject.Find ("box").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("nxt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("bck").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("blue").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("pink").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("red").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("yellow").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("orange").GetComponent<SpriteRenderer>().enabled = false;


		GameObject.Find ("blue").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("pink").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("red").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("yellow").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("orange").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("htr1").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = true;
		// The masks are switched off here as well, in case the pick lands during a page move that
		// switched them on.
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
	}
	/// <summary>
	/// Same steps as orange11 with hooterCount 2 and htr2; only the order in which the sprites are
	/// hidden differs.
	/// </summary>
	IEnumerator blue11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.hooterCount = 2;
		GameObject.Find ("box").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("nxt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("bck").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("blue").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("pink").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("red").GetComponent<SpriteRenderer>().enabled =false;

		GameObject.Find ("blue").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("pink").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("red").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("yellow").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("orange").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("yellow").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("orange").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("htr2").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = true;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;

	}
	/// <summary>
	/// Same steps as orange11 with hooterCount 3 and htr3.
	/// </summary>
	IEnumerator pink11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.hooterCount = 3;
		GameObject.Find ("box").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("nxt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("bck").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("blue").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("pink").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("red").GetComponent<SpriteRenderer>().enabled =false;

		GameObject.Find ("blue").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("pink").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("red").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("yellow").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("orange").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("yellow").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("orange").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("htr3").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = true;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;

	}
	/// <summary>
	/// Same steps as orange11 with hooterCount 4 and htr4.
	/// </summary>
	IEnumerator red11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.hooterCount = 4;
		GameObject.Find ("box").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("nxt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("bck").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("blue").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("pink").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("red").GetComponent<SpriteRenderer>().enabled =false;

		GameObject.Find ("blue").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("pink").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("red").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("yellow").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("orange").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("yellow").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("orange").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("htr4").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = true;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;

	}
	/// <summary>
	/// Same steps as orange11 with hooterCount 5 and htr5.
	/// </summary>
	IEnumerator yellow11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.hooterCount = 5;
		GameObject.Find ("box").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("nxt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("bck").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("blue").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("pink").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("red").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("yellow").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("orange").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("blue").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("pink").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("red").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("yellow").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("orange").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("htr5").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = true;
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;

	}


		/// <summary>
		/// Applies the chosen tyre. It turns tyre-btn off, hides box2, its arrows and the six
		/// choices tyre1 to tyre6, and disables their buttons. It activates the matching entry of
		/// the tyre array and stores the index. After 1 second it switches the DepthMask colliders
		/// off and enables sticker-btn, which sticker11 disables as it begins.
		/// </summary>
		IEnumerator one_fun(int num)
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("tyre-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("tyre-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("box2").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("nxt2").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("bck2").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre1").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre2").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre3").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre4").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre5").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("tyre6").GetComponent<SpriteRenderer>().enabled =false;

		GameObject.Find ("tyre1").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("tyre2").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("tyre3").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("tyre4").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("tyre5").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("tyre6").GetComponent<tk2dButton>().enabled =false;

		// tyre-1 and tyre-2 are the two wheels bb112 inflated by scaling; they are hidden so only
		// the chosen tyre object shows.
		GameObject.Find ("tyre-1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("tyre-2").GetComponent<SpriteRenderer>().enabled = false;

		// num is 1-based and the array is 0-based. With num outside 1 to the array length this
		// line throws IndexOutOfRangeException, so tyreCount is not written, sticker-btn is never
		// enabled and the choices stay hidden.
		tyre [num-1].gameObject.SetActive (true);

		// tyreCount is stored 0-based, unlike hooterCount: num 3 shows tyre[2] and stores 2. A
		// stored 0 is therefore both the value Start sets and the value written for num 1.
		GameManager.Instance.tyreCount = num-1;
		yield return new WaitForSeconds(1f);
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;

		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find("sticker-btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("sticker-btn").GetComponent<Animator>().enabled = true;
}

	/// <summary>
	/// Applies the chosen sticker the same way one_fun applies a tyre. It turns sticker-btn off,
	/// hides box3, its arrows and sticker1 to sticker5, and disables their buttons. It then
	/// activates stk[num - 1] and stores stickerCount as num - 1. After 2 seconds it turns the
	/// masks off and slides next-btn3 to (4.3, -2.58) at 4 units per second.
	/// </summary>
	IEnumerator two_fun(int num)
			
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("sticker-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sticker-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("box3").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("nxt3").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("bck3").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("sticker1").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("sticker2").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("sticker3").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("sticker4").GetComponent<SpriteRenderer>().enabled =false;
		GameObject.Find ("sticker5").GetComponent<SpriteRenderer>().enabled =false;

		GameObject.Find ("sticker1").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("sticker2").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("sticker3").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("sticker4").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("sticker5").GetComponent<tk2dButton>().enabled =false;

			// With num 2, stk[1] is activated and stickerCount becomes 1. A num outside 1 to the
			// array length throws here, before stickerCount is written.
			stk[num-1].gameObject.SetActive (true);

				GameManager.Instance.stickerCount = num-1;
				

		yield return new WaitForSeconds(2f);
		GameObject.Find ("DepthMask1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("DepthMask2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("compSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();
		// next-btn3 is only moved into view; none of its components is changed here.
		iTween.MoveTo(GameObject.Find ("next-btn3"),iTween.Hash("x",4.3f,"y",-2.58f,"easetype",iTween.EaseType.linear,"speed",4f,"islocal",true));
	}
	void Update () {
	
	}
}
