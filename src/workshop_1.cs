/*
 * Drives one bike-repair scene as a fixed chain of timed steps. Awake swaps the background and
 * tool-button sprites according to GameManager.Instance.bike_no. The Start coroutine then plays
 * the intro and enables only the shower button. Each tool button disables itself, stores its step
 * number in the static btn_counter and brings in a tool; clicking the robotic hand runs the
 * rebotic_hand branch for that step, which ends by enabling the next tool button. The order is
 * shower, iron, sucker, dent filler, asstar, poloshing, dryer and welding, after which next leaves
 * the scene; objects are reached by name, so renaming a scene object breaks the step that uses it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using torvatro;

public class workshop_1 : MonoBehaviour
{
    /// <summary>
    /// Background and button sprites per bike, read only in Awake by fixed index. Bike 4 reads up
    /// to index 30, so the array needs at least 31 entries whenever bike_no can be 4.
    /// </summary>
    public Sprite[] new_sprites;
    /// <summary>
    /// Replacement sprites for the object named spongh. Steps 2 to 6 swap in entries 1, 0, 2, 3 and
    /// 4 in that order, each preparing the tool for the following step, and step 7 sets entry 4
    /// again.
    /// </summary>
    public Sprite[] rebotic_hand_items;
    public Sprite[] dent;
    GameObject obj;
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Awake runs before Start, so the sprites are swapped before the intro plays. Only bike_no 2,
    /// 3 and 4 have branches; any other value keeps the sprites already placed in the scene. The
    /// tests are separate ifs, but each checks a different value, so at most one branch runs. All
    /// branches rely on GameManager.Instance already existing when this scene wakes.
    /// </summary>
    void Awake()


    {
        if (GameManager.Instance.bike_no == 2)
        {
            // Bike 2 takes indices 1 to 10, skipping 7; its largest index, 10, needs an array of
            // at least 11.
            Config._change_sprite("bg", new_sprites[1]);
            Config._change_sprite("shower_btn", new_sprites[8]);
            Config._change_sprite("iron_btn", new_sprites[5]);
            Config._change_sprite("asstar_btn", new_sprites[2]);
            Config._change_sprite("dryer_btn", new_sprites[4]);
            Config._change_sprite("poloshing_btn", new_sprites[6]);
            Config._change_sprite("sucker_btn", new_sprites[9]);
            Config._change_sprite("dent_filler_btn", new_sprites[3]);
            Config._change_sprite("welddding_btn", new_sprites[10]);

        }
        if (GameManager.Instance.bike_no == 3)
        {
            // Bike 3 reads up to index 21. Its background index, 11, is also the background used
            // by bike 4 below.
            Config._change_sprite("bg", new_sprites[11]);
            Config._change_sprite("shower_btn", new_sprites[19]);
            Config._change_sprite("iron_btn", new_sprites[17]);
            Config._change_sprite("asstar_btn", new_sprites[13]);
            Config._change_sprite("dryer_btn", new_sprites[16]);
            Config._change_sprite("poloshing_btn", new_sprites[14]);
            Config._change_sprite("sucker_btn", new_sprites[20]);
            Config._change_sprite("dent_filler_btn", new_sprites[15]);
            Config._change_sprite("welddding_btn", new_sprites[21]);


        }

        if (GameManager.Instance.bike_no == 4)
        {
            Config._change_sprite("bg", new_sprites[11]);
            Config._change_sprite("shower_btn", new_sprites[30]);
            Config._change_sprite("iron_btn", new_sprites[25]);
            Config._change_sprite("asstar_btn", new_sprites[22]);
            Config._change_sprite("dryer_btn", new_sprites[24]);
            Config._change_sprite("poloshing_btn", new_sprites[26]);
            Config._change_sprite("sucker_btn", new_sprites[28]);
            Config._change_sprite("dent_filler_btn", new_sprites[23]);
            Config._change_sprite("welddding_btn", new_sprites[29]);

        }
    }




    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so each yield pauses the intro for the given
    /// seconds. Each wait matches or exceeds the tween before it, so motions don't overlap. The
    /// waits add up to 0.5+1.5+1+2+0.5+1.5+0.5+2+0.5 = 10 s. The shower button therefore becomes
    /// clickable about 10 s after the scene starts, and it is the only tool button this method
    /// enables.
    /// </summary>
    IEnumerator Start()
    {

        // The banner is requested first, so it is visible during the whole intro.
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopRight);

        Config.move_obj_y("text", 2.25f, 1f);      //text_animation
        Config.move_obj_x("character", -3.31f, 1f);     // character_animation
        yield return new WaitForSeconds(0.5f);

        // In this file, play_sound with 1 starts a sound and with 0 stops it, as the paired calls
        // show.
        Config.play_sound("Let’s Repair Bike Parts (1)", 1);
        yield return new WaitForSeconds(1.5f);
        // The text and character stay in place for 2 s (0.5 + 1.5) and then tween back out over 1
        // s.
        Config.move_obj_y("text", 5f, 1f);        // text_animation      
        Config.move_obj_x("character", -6.31f, 1f);       //character_animation
        yield return new WaitForSeconds(1f);
        Config.play_sound("robot sound (1)", 1);
        // Handles and tank tween for 1.5 s; the 2 s wait that follows lets them finish before the
        // parts rotate.
        Config.move_obj_y("left_handle", 2.26f, 1.5f);
        Config.move_obj_y("right_handle", 2.3f, 1.5f);
        Config.move_obj_y("tank", 0.63f, 1.5f);
        yield return new WaitForSeconds(2f);
        Config.move_obj_y("tank", -0.59f, 1f);
        // The side parts open, and 0.5 s later the pickers turn. The second set of calls below
        // turns the same four objects to smaller angles.
        Config.z_rotate("left_part", -58.13f, 1f);
        Config.z_rotate("right_part", 58f, 1f);
        yield return new WaitForSeconds(0.5f);
        Config.z_rotate("right_picker", -52.34f, 1f);
        Config.z_rotate("left_picker", 39.5f, 1f);

        Config.play_sound("robot sound (1)", 1);


        yield return new WaitForSeconds(1.5f);

        Config.play_sound("robot sound (2)", 1);
        Config.z_rotate("left_part", -22.1f, 1f);
        Config.z_rotate("right_part", 22f, 1f);
        yield return new WaitForSeconds(0.5f);
        Config.z_rotate("right_picker", -37.8f, 1f);
        Config.z_rotate("left_picker", 22.4f, 1f);
        yield return new WaitForSeconds(2f);
        // The handles leave over 1.5 s, and the robot sound is stopped before the first tool is
        // offered.
        Config.move_obj_y("left_handle", 5.18f, 1.5f);
        Config.move_obj_y("right_handle", 5.22f, 1.5f);
        yield return new WaitForSeconds(0.5f);
        Config.play_sound("robot sound (2)", 0);
        Config.btn_bool("shower_btn", true);

        // This dim layer is hidden here; the later steps in rebotic_hand show and hide it again.
        Config.sprite_renderer_bool("dim-layer-1 (2)", false);
    }


    /// <summary>
    /// Current repair step, set by each tool button and read by rebotic_hand: 1 shower, 2 iron, 3
    /// sucker, 4 dent filler, 5 asstar, 6 poloshing, 7 dryer, 8 welding. Because it is static, it
    /// keeps its value across scene loads in the same run, and neither Awake nor Start resets it.
    /// It starts at 0, which matches no branch.
    /// </summary>
    static int btn_counter = 0;
    /// <summary>
    /// Step 1 entry. It records the step before any wait and removes the button so the step can't
    /// restart. It then lowers the shower stand over 1 s and shows the hint sprite named hand.
    /// </summary>
    IEnumerator shower_btn()
    {
        Config.play_sound("click (1)", 1);
        btn_counter = 1;       // shower
        Config.btn_bool("shower_btn", false);
        Config.move_obj_y("shower_stand", 2.56f, 1f);
        Config.play_sound("drags-on- (1)", 1);
        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand", true);
    }
    /// <summary>
    /// Shower action. It turns the handle, starts the water particles, and sweeps the front part
    /// and the particle emitter through three poses of 3 s each. It then enables the robotic hand
    /// for branch 1 of rebotic_hand. From the handle click until the robotic hand is clickable
    /// takes 0.5+1+3+3+3+0.5+1+1 = 13 s.
    /// </summary>
    IEnumerator vector_()
    {
        Config.play_sound("click (1)", 1);
        Config.sprite_renderer_bool("hand", false);
        // The handle is disabled at once, so a second click cannot start another copy of this
        // coroutine.
        Config.btn_bool("handle", false);
        Config.z_rotate("handle", 51.45f, 0.5f);
        yield return new WaitForSeconds(0.5f);

        Config.action_particle("shower_particl", 1);
        Config.play_sound("shower water (1)", 1);
        yield return new WaitForSeconds(1f);

        Config.z_rotate("front", 24.843f, 3f);
        // iTween.RotateTo turns the emitter toward these Euler angles over the same 3 s as the
        // front rotation, so the spray and the part move together.
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 35.039f, "y", 78.636f, "z", 102.59f, "time", 3f));
        yield return new WaitForSeconds(3f);

        Config.z_rotate("front", 0f, 3f);
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 42.152f, "y", 24.894f, "z", 27.972f, "time", 3f));
        // i runs from 0 to 123 inclusive, so 124 drops, water drop (0) to water drop (123), start
        // animating. GameObject.Find returns null for a missing or inactive object, and
        // GetComponent on that null would throw and end the coroutine.
        for (var i = 0; i <= 123; i++)
        {
            GameObject.Find("water drop (" + i + ")").GetComponent<Animator>().enabled = true;
            Debug.Log("water drop (" + i + ")");
        }
        yield return new WaitForSeconds(3f);
        Config.z_rotate("front", -17.51f, 3f);
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 47.601f, "y", 4.008f, "z", -1.079f, "time", 3f));
        yield return new WaitForSeconds(3f);

        // The spray stops, a hit effect and a click mark the end of the pass, and the water sound
        // is stopped.
        Config.action_particle("shower_particl", 0);
        Config.action_particle("Hit_03", 1);
        Config.play_sound("Clik_1 (1)", 1);
        Config.play_sound("shower water (1)", 0);
        yield return new WaitForSeconds(0.5f);
        // The shower stand rises out of view before the robotic hand slides in.
        Config.move_obj_y("shower_stand", 7.36f, 1f);
        yield return new WaitForSeconds(1f);
        Config.move_obj_x("robotic-hand", 6.11f, 1f);
        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand (1)", true);
        Config.btn_bool("robotic-hand", true);
        // These are the same 124 drops as above (i < 124 covers the same range as i <= 123). Their
        // box colliders are turned on only after the shower has finished.
        for (int i = 0; i < 124; i++)
        {
            Config.box_collider_bool("water drop (" + i + ")", true);
        }
    }

    /// <summary>
    /// Click handler for the robotic hand. After the click sound it disables the hand, so a step
    /// cannot be started twice, then runs the branch whose number equals btn_counter. No branch
    /// changes btn_counter, so exactly one branch, or none, runs per click. Each branch moves the
    /// hand along a path with waits equal to the tween times, stops its sound, sends the hand off
    /// to the right (x about 10.4 to 10.8), toggles dim layers and enables the next tool button.
    /// With btn_counter at 0 or 8, only the sound and the disabling happen.
    /// </summary>
    IEnumerator rebotic_hand()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("robotic-hand", false);
        if (btn_counter == 1)
        {
            Config.sprite_renderer_bool("hand (1)", false);

            // Freezes all 124 drop animations before the wipe.
            for (var i = 0; i < 124; i++)
            {
                GameObject.Find("water drop (" + i + ")").GetComponent<Animator>().enabled = false;
            }
            Config.animation_bool("spongh", true);
            // White with alpha 0 keeps each sprite's colours and only makes these five drops
            // invisible.
            GameObject.Find("water drop (88)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("water drop (65)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("water drop (20)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("water drop (8)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("water drop (5)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            Config.move_obj_x("robotic-hand", 2.8f, 1f);
            Config.play_sound("vibrate (1)", 1);
            yield return new WaitForSeconds(1f);
            // The hand zig-zags between x of about 2.4 and 6.1 while stepping down in y, one
            // second per leg, matching the 1 s tweens.
            Config.move_obj("robotic-hand", 6.12f, -0.36f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 2.46f, -0.36f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 6.08f, -0.76f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 2.39f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 5.71f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("vibrate (1)", 0);
            Config.action_particle("Hit_03", 1);
            Config.play_sound("Clik_1 (1)", 1);
            Config.move_obj("robotic-hand", 10.78f, -0.02f, 1f);
            Config.animation_bool("spongh", false);
            yield return new WaitForSeconds(1f);
            // Swaps which dim layer is shown, then unlocks step 2.
            Config.sprite_renderer_bool("dim-layer-1", false);
            Config.sprite_renderer_bool("dim-layer-1 (2)", true);
            Config.btn_bool("iron_btn", true);

        }
        // Iron step. The colour-layer animations 01 to 03 and the two dunt-1 animations are
        // switched on as the hand passes. The dunt animations are switched off at the end, while
        // the colour layers stay on until step 7 turns them off.
        if (btn_counter == 2)
        {
            Config.animation_bool("spongh", true);
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj_x("robotic-hand", 2.88f, 1f);
            Config.animation_bool("iron-color-layer_01", true);
            Config.animation_bool("dunt-1", true);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 2.36f, -0.46f, 0.5f);
            Config.play_sound("water tap (1)", 1);
            yield return new WaitForSeconds(0.5f);
            Config.move_obj("robotic-hand", 6.63f, -0.46f, 1f);
            Config.animation_bool("iron-color-layer_02", true);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 5.59f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 2.25f, -1.13f, 1f);
            Config.animation_bool("iron-color-layer_03", true);
            Config.animation_bool("dunt-1 (1)", true);
            yield return new WaitForSeconds(1f);
            Config.play_sound("water tap (1)", 0);
            Config.action_particle("Hit_03", 1);
            Config.play_sound("Clik_1 (1)", 1);
            Config.move_obj("robotic-hand", 10.35f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.animation_bool("spongh", false);
            yield return new WaitForSeconds(0.5f);
            Config.animation_bool("dunt-1", false);
            Config.animation_bool("dunt-1 (1)", false);
            // Prepares spongh for step 3 with sprite 1, a new position and a new scale.
            Config._change_sprite("spongh", rebotic_hand_items[1]);
            Config._set_position("spongh", -1.97f, 0.16f);
            Config.scale_obj("spongh", 0.6250686f, 0.6250688f, 0.2f);
            yield return new WaitForSeconds(0.2f);
            Config.btn_bool("sucker_btn", true);
            Config.sprite_renderer_bool("dim-layer-1 (2)", false);
            Config.sprite_renderer_bool("dim-layer-1", true);
        }
        // Sucker step. At each of two spots the sponge pulses for 1.5 s, then iTween.Stop halts
        // the tweens on spongh and that dent is set to half alpha. The first spot handles dunt-1
        // and the second dunt-1 (1).
        if (btn_counter == 3)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 4.32f, 0.39f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("stamping (1)", 1);
            Config.scale_obj_loop("spongh", 0.737327f, 0.7373273f, 0.5f);
            yield return new WaitForSeconds(1.5f);
            GameObject.Find("dunt-1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            iTween.Stop(GameObject.Find("spongh"));
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.64f, -0.48f, 0.7f);
            yield return new WaitForSeconds(0.7f);
            Config.scale_obj_loop("spongh", 0.737327f, 0.7373273f, 0.5f);
            yield return new WaitForSeconds(1.5f);
            GameObject.Find("dunt-1 (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            iTween.Stop(GameObject.Find("spongh"));
            yield return new WaitForSeconds(0.3f);
            Config.play_sound("stamping (1)", 0);
            Config.action_particle("Hit_03", 1);
            Config.play_sound("Clik_1 (1)", 1);
            Config.move_obj("robotic-hand", 10.53f, 0.02f, 1f);
            yield return new WaitForSeconds(1f);

            Config.sprite_renderer_bool("dim-layer-1 (2)", true);
            yield return new WaitForSeconds(0.5f);
            Config.sprite_renderer_bool("dim-layer-1 (4)", false);
            Config.btn_bool("dent_filler_btn", true);
            // Restores sprite 0 and a position for the dent-filler step.
            Config._change_sprite("spongh", rebotic_hand_items[0]);
            Config._set_position("spongh", -3.879f, -0.08f);
        }
        // Dent-filler step. The hand follows a six-point path at 0.3 s per leg, starting the
        // cream-layer animation on the way down and cream-layer (1) at the lower point. Steps 5, 6
        // and 7 reuse exactly this path and the same exit point.
        if (btn_counter == 4)
        {
            Config.animation_bool("spongh", true);
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("pour (flude) (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer", true);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 4.389f, 0.05f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.08f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.89f, 0.3f);
            Config.animation_bool("cream-layer (1)", true);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.93f, -0.99f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.54f, -0.17f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.play_sound("pour (flude) (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config.animation_bool("spongh", false);
            // The eight tool buttons slide into two columns over 0.5 s, four at x -6.06 and four
            // at x -4.06.
            Config.move_obj_x("shower_btn", -6.06f, 0.5f);
            Config.move_obj_x("iron_btn", -6.06f, 0.5f);
            Config.move_obj_x("sucker_btn", -6.06f, 0.5f);
            Config.move_obj_x("dent_filler_btn", -6.06f, 0.5f);
            Config.move_obj_x("welddding_btn", -4.06f, 0.5f);
            Config.move_obj_x("asstar_btn", -4.06f, 0.5f);
            Config.move_obj_x("poloshing_btn", -4.06f, 0.5f);
            Config.move_obj_x("dryer_btn", -4.06f, 0.5f);
            Config._change_sprite("spongh", rebotic_hand_items[2]);
            Config.scale_obj("spongh", 0.4286415f, 0.4286417f, 0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (1)", false);
            Config.sprite_renderer_bool("dim-layer-1 (4)", true);
            Config.btn_bool("asstar_btn", true);
        }
        // Asstar step. It uses the same path as step 4 with the stove sound, but starts the
        // cream-layer_ animations instead.
        if (btn_counter == 5)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("stove burn (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer_", true);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 4.389f, 0.05f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.08f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.89f, 0.3f);
            Config.animation_bool("cream-layer_ (1)", true);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.93f, -0.99f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.54f, -0.17f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.play_sound("stove burn (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config._change_sprite("spongh", rebotic_hand_items[3]);
            Config.z_rotate("spongh", 40.247f, 0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (1)", true);
            Config.btn_bool("poloshing_btn", true);
            Config.sprite_renderer_bool("dim-layer-1 (5)", false);
        }
        // Poloshing step. It turns each cream-layer_ animation off, waits 0.1 s, then steps that
        // layer's alpha to 0.25 and, 0.25 s later, to 0. This removes the layers laid down in step
        // 5.
        if (btn_counter == 6)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("pour (flude) (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer_", false);
            yield return new WaitForSeconds(.1f);
            GameObject.Find("cream-layer_").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer_").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 4.389f, 0.05f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.08f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.89f, 0.3f);
            Config.animation_bool("cream-layer_ (1)", false);
            yield return new WaitForSeconds(.1f);
            GameObject.Find("cream-layer_ (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer_ (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.93f, -0.99f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.54f, -0.17f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.play_sound("pour (flude) (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config._change_sprite("spongh", rebotic_hand_items[4]);
            Config.z_rotate("spongh", 40.247f, 0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (5)", true);
            Config.sprite_renderer_bool("dim-layer-1 (6)", false);
            Config.btn_bool("dryer_btn", true);

        }
        // Dryer step. It hides dent1 and dent2 and stops the three iron colour animations. It then
        // fades cream-layer, rust and the iron layers together, and later hides dunt-1 (1) while
        // cream-layer (1) fades the same way.
        if (btn_counter == 7)
        {
            GameObject.Find("dent2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("dent1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("dent2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("dent2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            Config.animation_bool("iron-color-layer_01", false);
            Config.animation_bool("iron-color-layer_02", false);
            Config.animation_bool("iron-color-layer_03", false);
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            Config.play_sound("fan (1)", 1);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer_", false);
            yield return new WaitForSeconds(.1f);
            Config.move_obj("robotic-hand", 4.389f, 0.05f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.08f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5f, -0.89f, 0.3f);
            Config.animation_bool("cream-layer", false);
            Config.animation_bool("cream-layer (1)", false);
            yield return new WaitForSeconds(.1f);
            GameObject.Find("dunt-1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            // Manual fade: alpha goes 0.75, 0.5, 0.25 and then 0, with 0.25 s between steps, about
            // 0.75 s in all.
            GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
            GameObject.Find("rust").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
            GameObject.Find("iron-color-layer_01").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
            GameObject.Find("iron-color-layer_02").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
            GameObject.Find("iron-color-layer_03").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
          
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            GameObject.Find("rust").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            GameObject.Find("iron-color-layer_01").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            GameObject.Find("iron-color-layer_02").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            GameObject.Find("iron-color-layer_03").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.25f);
            
            GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            GameObject.Find("rust").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            GameObject.Find("iron-color-layer_01").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            GameObject.Find("iron-color-layer_02").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            GameObject.Find("iron-color-layer_03").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            yield return new WaitForSeconds(0.25f);
           
            GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("rust").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("iron-color-layer_01").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("iron-color-layer_02").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("iron-color-layer_03").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.93f, -0.99f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            Config.move_obj("robotic-hand", 5.54f, -0.17f, 0.3f);
            yield return new WaitForSeconds(0.3f);
            GameObject.Find("dunt-1 (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("cream-layer (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.75f);
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.25f);
            yield return new WaitForSeconds(0.25f);
            GameObject.Find("cream-layer (1)").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            Config.play_sound("fan (1)", 0);

            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config._change_sprite("spongh", rebotic_hand_items[4]);
            Config.z_rotate("spongh", 40.247f, 0.2f);
            // Unlocks the welding step, the last in the chain.
            Config.sprite_renderer_bool("dim-layer-1 (6)", true);
            Config.sprite_renderer_bool("dim-layer-1 (9)", false);
            Config.btn_bool("welddding_btn", true);
        }
    }
    /// <summary>
    /// Steps 2, 4, 5, 6 and 7 share this pattern: disable the button, store the step in
    /// btn_counter, move the robotic hand to (6.81, 0.43) over 1 s, then enable the hand and show
    /// the hint. btn_counter is set before the wait, so a hand click always sees the new step, and
    /// the hand becomes clickable only after it arrives.
    /// </summary>
    IEnumerator iron_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("iron_btn", false);
        btn_counter = 2;
        Config.move_obj("robotic-hand", 6.81f, 0.43f, 1f);
        yield return new WaitForSeconds(1f);
        Config.btn_bool("robotic-hand", true);
        Config.sprite_renderer_bool("hand (1)", true);
    }
    /// <summary>
    /// Same pattern for step 3, except it waits 0.2 s first and parks the hand at (7, 0.51).
    /// </summary>
    IEnumerator sucker_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("sucker_btn", false);
        btn_counter = 3;
        yield return new WaitForSeconds(.2f);
        Config.move_obj("robotic-hand", 7f, 0.51f, 1f);
        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand (1)", true);
        Config.btn_bool("robotic-hand", true);
    }
    /// <summary>
    /// Step 4; when its branch finishes, rebotic_hand enables asstar_btn.
    /// </summary>
    IEnumerator dent_filler_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("dent_filler_btn", false);
        btn_counter = 4;
        Config.move_obj("robotic-hand", 6.81f, 0.43f, 1f);
        yield return new WaitForSeconds(1f);
        Config.btn_bool("robotic-hand", true);
        Config.sprite_renderer_bool("hand (1)", true);
    }
    /// <summary>
    /// Step 5; its branch ends by enabling poloshing_btn.
    /// </summary>
    IEnumerator asstar_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("asstar_btn", false);
        btn_counter = 5;
        Config.move_obj("robotic-hand", 6.81f, 0.43f, 1f);
        yield return new WaitForSeconds(1f);
        Config.btn_bool("robotic-hand", true);
        Config.sprite_renderer_bool("hand (1)", true);
    }
    /// <summary>
    /// Step 6; its branch ends by enabling dryer_btn.
    /// </summary>
    IEnumerator poloshing_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("poloshing_btn", false);
        btn_counter = 6;
        Config.move_obj("robotic-hand", 6.81f, 0.43f, 1f);
        yield return new WaitForSeconds(1f);
        Config.btn_bool("robotic-hand", true);
        Config.sprite_renderer_bool("hand (1)", true);
    }
    /// <summary>
    /// Step 7; its branch ends by enabling welddding_btn.
    /// </summary>
    IEnumerator dryer_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("dryer_btn", false);
        btn_counter = 7;
        Config.move_obj("robotic-hand", 6.81f, 0.43f, 1f);
        yield return new WaitForSeconds(1f);
        Config.btn_bool("robotic-hand", true);
        Config.sprite_renderer_bool("hand (1)", true);
    }
    /// <summary>
    /// Final step, which does not use the robotic hand. The welding arm moves in and two joints
    /// rotate, sparks play for 5 s, the arm leaves and the next button slides in. From click to the
    /// next button appearing takes 1+0.5+0.5+5+1 = 8 s. Setting btn_counter to 8 leaves
    /// rebotic_hand with no matching branch.
    /// </summary>
    IEnumerator welddding_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("welddding_btn", false);
        btn_counter = 8;
        Config.move_obj("welding_left", -2.36f, 2.09f, 1f);
        yield return new WaitForSeconds(1f);
        Config.z_rotate("welding_right", -5.8f, 0.5f);
        yield return new WaitForSeconds(0.5f);
        Config.z_rotate("welding_lower", -77.6f, 0.5f);
        yield return new WaitForSeconds(0.5f);
        // The particle system is played and stopped directly, 5 s apart, with the spark sound
        // started and stopped alongside it.
        GameObject.Find("welding_particle").GetComponent<ParticleSystem>().Play();
        Config.play_sound("welding-spark (1)", 1);
        yield return new WaitForSeconds(5f);
        GameObject.Find("welding_particle").GetComponent<ParticleSystem>().Stop();
        Config.play_sound("welding-spark (1)", 0);
        Config.move_obj("welding_left", -2.68f, 6.23f, 1f);
        yield return new WaitForSeconds(1f);
        Config.play_sound("particles_3 (1)", 1);
        Config.action_particle("Gud", 1);
        Config.move_obj_x("next", 3.92f, 0.5f);
    }
    /// <summary>
    /// Leaves the scene. The button is disabled against a double click, and
    /// LoadingScene.SceneNumber is set to 48 before LoadingScene is loaded by name, so the value is
    /// already in place when that scene starts.
    /// </summary>
    void next()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 48;
        SceneManager.LoadScene("LoadingScene");
    }
}
