/*
 * Drives a timed, step-by-step workshop scene. Awake swaps the background and tool-button sprites
 * according to GameManager.Instance.bike_no, and the Start coroutine plays an opening robot-arm
 * sequence that ends by enabling shower_btn. Each tool coroutine writes its step number into the
 * shared static btn_counter and brings robotic-hand in, and rebotic_hand then runs the branch for
 * that number. Each branch from 1 to 7 ends by enabling the next tool button, so the steps form a
 * fixed chain. welddding_btn sets 8, which no branch handles; it runs its own welding sequence and
 * then slides in next, which loads LoadingScene with scene number 50.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using torvatro;

public class workshop_11 : MonoBehaviour
{
    /// <summary>
    /// Awake picks indices from this array by bike. Bike 2 reads up to index 10, bike 3 up to 21,
    /// and bike 4 up to 30, so bike 4 needs at least 31 entries. Bikes 3 and 4 share index 11 as
    /// their background.
    /// </summary>
    public Sprite[] new_sprites;
    /// <summary>
    /// rebotic_hand assigns these sprites to spongh: index 1 in step 2, 0 in step 3, 2 in step 4, 3
    /// in step 5, and 4 in steps 6 and 7. The array therefore needs at least five entries.
    /// </summary>
    public Sprite[] rebotic_hand_items;
    public Sprite[] dent;


    private GameObject a;
   

    // Update is called once per frame
    void Update()
    {

    }
    private void Awake()
    {
        // The three checks are separate ifs, but they test distinct values, so at most one block
        // runs. Any bike_no other than 2, 3 or 4 keeps the sprites the scene already has.
        if (GameManager.Instance.bike_no == 2)
        {
            Config._change_sprite("bg", new_sprites[1]);


            Config._change_sprite("shower_btn", new_sprites[8]);
            Config._change_sprite("iron_btn", new_sprites[5]);
            Config._change_sprite("asstar_btn", new_sprites[2]);
            Config._change_sprite("dryer_btn", new_sprites[4]);
            Config._change_sprite("poloshing_btn", new_sprites[6]);
            Config._change_sprite("sucker_btn", new_sprites[9]);
            Config._change_sprite("dent_filler_btn", new_sprites[3]);
            Config._change_sprite("welddding_btn", new_sprites[10]);

        }if (GameManager.Instance.bike_no == 3)
        {

            // Bikes 3 and 4 both use new_sprites[11] for the background. Only their button sprites
            // differ.
            Config._change_sprite("bg", new_sprites[11]);
            Config._change_sprite("shower_btn", new_sprites[19]);
            Config._change_sprite("iron_btn", new_sprites[17]);
            Config._change_sprite("asstar_btn", new_sprites[13]);
            Config._change_sprite("dryer_btn", new_sprites[16]);
            Config._change_sprite("poloshing_btn", new_sprites[14]);
            Config._change_sprite("sucker_btn", new_sprites[20]);
            Config._change_sprite("dent_filler_btn", new_sprites[15]);
            Config._change_sprite("welddding_btn", new_sprites[21]);


        }if (GameManager.Instance.bike_no == 4)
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
    /// Unity runs an IEnumerator Start as a coroutine. The waits add up to 1 + 2 + 0.5 + 1.5 + 0.5
    /// + 2 + 0.5 = 8 seconds before shower_btn is enabled, so the first tool cannot start during
    /// the intro.
    /// </summary>
    IEnumerator Start()
    {
        // This runs before the first yield, so the banner request goes out in the same frame the
        // scene starts.
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopRight);

        yield return new WaitForSeconds(1f);
        Config.play_sound("robot sound (1)", 1);
        // The handles move over 1.5 s and the tank over 1.5 s, both inside the 2 s wait that
        // follows, so each motion finishes before the tank is sent back down to -0.59.
        Config.move_obj_y("left_handle", 2.26f, 1.5f);
        Config.move_obj_y("right_handle", 2.30f, 1.5f);
        Config.move_obj_y("tank", 0.63f, 1.5f);
        yield return new WaitForSeconds(2f);
        Config.move_obj_y("tank", -0.59f, 1f);

        // The left and right parts, and later the pickers, get angles of roughly opposite sign, so
        // the two sides move as a mirrored pair. The 0.5 s waits stagger the pickers behind the
        // parts.
        Config.z_rotate("left_part", -58.13f, 1);
        Config.z_rotate("right_part", 58.00f, 1);
        yield return new WaitForSeconds(0.5f);
        Config.z_rotate("right_picker", -52.34f, 1);
        Config.z_rotate("left_picker", 39.50f, 1);
        Config.play_sound("robot sound (1)", 1);
        yield return new WaitForSeconds(1.5f);
        Config.play_sound("robot sound (2)", 1);
        Config.z_rotate("left_part", -22.1f, 1f);
        Config.z_rotate("right_part", 22.00f, 1f);

        yield return new WaitForSeconds(0.5f);
        Config.z_rotate("right_picker", -37.8f, 1f);
        Config.z_rotate("left_picker", 22.4f, 1f);
        yield return new WaitForSeconds(2f);
        Config.move_obj_y("left_handle", 5.18f, 1.5f);
        Config.move_obj_y("right_handle", 5.22f, 1.5f);
        yield return new WaitForSeconds(0.5f);
        Config.play_sound("robot sound (2)", 0);
        // The shower button and dim-layer-1 (2) change only after the arm has withdrawn. This is
        // the hand-off from the intro to step 1.
        Config.btn_bool("shower_btn", true);
        Config.sprite_renderer_bool("dim-layer-1 (2)", false);
    }
    /// <summary>
    /// Being static, the counter is shared by every instance and is not reset when the scene loads
    /// again. It starts at 0, which matches no branch in rebotic_hand, and keeps whatever value the
    /// last tool step set.
    /// </summary>
    static int btn_counter = 0;
    /// <summary>
    /// Step 1 entry. It sets btn_counter to 1 and lowers shower_stand over 1 s. The hand sprite is
    /// shown only after the matching 1 s wait, once the stand has arrived.
    /// </summary>
    IEnumerator shower_btn()
    {
        Config.play_sound("click (1)", 1);
        btn_counter = 1;
        Config.btn_bool("shower_btn", false);
        Config.move_obj_y("shower_stand", 2.56f, 1f);
        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand", true);
    }


    /// <summary>
    /// The washing sequence. After the handle turns, three 3 s phases rotate front to 24.843, then
    /// 0, then -17.51. Each phase tweens shower_particl with the same 3 s time, so the spray
    /// follows the bike. The waits total 0.5 + 1 + 3 + 3 + 3 + 0.5 + 1 + 1 = 13 s.
    /// </summary>
    IEnumerator vector_()
    {
        Config.play_sound("click (1)", 1);
        Config.sprite_renderer_bool("hand", false);
        Config.btn_bool("handle", false);
        Config.z_rotate("handle", 51.45f, 0.5f);
        yield return new WaitForSeconds(0.5f);
        Config.action_particle("shower_particl", 1);
        Config.play_sound("shower water (1)", 1);
        yield return new WaitForSeconds(1.0f);

        Config.z_rotate("front", 24.843f, 3f);
        // iTween.Hash takes alternating keys and values. Here x, y and z are target rotation
        // angles, and time is the 3 s tween length that the next wait matches.
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 35.039f, "y", 78.636f, "z", 102.59f, "time", 3f));
        yield return new WaitForSeconds(3f);
        Config.z_rotate("front", 0, 3f);
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 42.152f, "y", 24.894f, "z", 27.972f, "time", 3f));
        // Walks "water drop (0)" through "water drop (123)". GameObject.Find returns null for a
        // missing or inactive object, and GetComponent on that null throws, so all 124 drops must
        // be active in the scene.
        for (int i = 0; i < 124; i++)
        {
            GameObject.Find("water drop (" + i + ")").GetComponent<Animator>().enabled = true;
            Debug.Log("water drop (" + i + ")");
        }

        yield return new WaitForSeconds(3f);
        Config.z_rotate("front", -17.51f, 3f);
        iTween.RotateTo(GameObject.Find("shower_particl"), iTween.Hash("x", 47.601f, "y", 4.008f, "z", -1.079f, "time", 3f));
        yield return new WaitForSeconds(3f);
        // The spray stops only after the third phase's 3 s wait has ended.
        Config.action_particle("shower_particl", 0);
        Config.action_particle("Hit_03", 1);
        Config.play_sound("Clik_1 (1)", 1);
        Config.play_sound("shower water (1)", 0);
        yield return new WaitForSeconds(0.5f);
        Config.move_obj_y("shower_stand", 7.36f, 1f);

        yield return new WaitForSeconds(1f);
        // robotic-hand slides in and is made clickable after 1 s. btn_counter is still 1 from
        // shower_btn, so the first click on it runs branch 1 of rebotic_hand.
        Config.move_obj_x("robotic-hand", 6.11f, 1f);

        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand (1)", true);
        Config.btn_bool("robotic-hand", true);

        // The drop colliders are switched on only at the end of the sequence, after the hand is
        // ready.
        for (int i = 0; i < 124; i++)
        {
            Config.box_collider_bool("water drop (" + i + ")", true);
        }


    }
    /// <summary>
    /// Runs the step selected by btn_counter. The counter is not changed inside any branch, so one
    /// call runs exactly one branch, or none for 0 or 8. The robotic-hand button is switched off
    /// first, and the next tool coroutine switches it on again.
    /// </summary>
    IEnumerator rebotic_hand()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("robotic-hand", false);

        if (btn_counter == 1)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            // The drop animators started in vector_ are turned off here, so the drops hold still
            // while the sponge wipes.
            for (int i = 0; i < 124; i++)
            {
                GameObject.Find("water drop (" + i + ")").GetComponent<Animator>().enabled = false;
            }
            Config.animation_bool("spongh", true);
            // These five drops are hidden by setting alpha to 0 rather than removed. The loops
            // above can still find every drop by name.
            GameObject.Find("water drop (88)").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("water drop (65)").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("water drop (20)").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("water drop (8)").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("water drop (5)").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            Config.move_obj_x("robotic-hand", 2.8f, 1f);
            Config.play_sound("vibrate (1)", 1);
            yield return new WaitForSeconds(1f);
            // A zig-zag wipe. x alternates between about 7.3/6 and 2.4 while y steps down through
            // 1.47, -0.36, -0.76 and -1.13. Each 1 s leg is matched by a 1 s wait, so the legs run
            // one after another.
            Config.move_obj("robotic-hand", 7.31f, 1.47f, 1f);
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
            // Step 1 hands off to step 2: the dim layers swap and iron_btn is enabled.
            Config.sprite_renderer_bool("dim-layer-1", false);
            Config.sprite_renderer_bool("dim-layer-1 (2)", true);
            Config.btn_bool("iron_btn", true);
        }
        // Step 2 takes 1 + 0.5 + 1 + 1 + 1 + 1 + 0.5 + 0.2 = 6.2 s. It starts the iron-color and
        // dunt-1 animations, and step 7 later stops iron-color and fades it out.
        if (btn_counter == 2)
        {
            Config.animation_bool("spongh", true);

            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj_x("robotic-hand", 2.88f, 1f);
            Config.animation_bool("iron-color", true);
            Config.animation_bool("dunt-1", true);
            yield return new WaitForSeconds(1f);

            Config.play_sound("water tap (1)", 1);
            Config.move_obj("robotic-hand", 2.36f, -0.46f, 0.5f);
            yield return new WaitForSeconds(0.5f);
            Config.move_obj("robotic-hand", 6.63f, -0.46f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 5.59f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("robotic-hand", 2.25f, -1.13f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("water tap (1)", 0);
            Config.action_particle("Hit_03", 1);
            Config.play_sound("Clik_1 (1)", 1);
            Config.move_obj("robotic-hand", 10.35f, -1.13f, 1f);

            yield return new WaitForSeconds(1f);
             Config.animation_bool("spongh", false);

            yield return new WaitForSeconds(0.5f);

            Config.animation_bool("dunt-1", false);

            // After the hand leaves, spongh becomes item 1 and is moved to (-1.97, 0.16). It is
            // then scaled to about 0.625 over 0.2 s, and the 0.2 s wait lets that finish before
            // sucker_btn is enabled.
            Config._change_sprite("spongh", rebotic_hand_items[1]);
            Config._set_position("spongh", -1.97f, 0.16f);
            Config.scale_obj("spongh", 0.6250686f,0.6250688f,0.2f);
            yield return new WaitForSeconds(0.2f);
           
            Config.btn_bool("sucker_btn", true);
            Config.sprite_renderer_bool("dim-layer-1 (2)", false);
            Config.sprite_renderer_bool("dim-layer-1", true);
        }
        // Step 3 has no branch-start spongh animation call. Instead it pulses spongh with a
        // looping scale for about 1.5 s.
        if (btn_counter == 3)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 4.32f, 0.39f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("stamping (1)", 1);
            Config.scale_obj_loop("spongh", 0.737327f,0.7373273f, 0.5f);
   
        
            yield return new WaitForSeconds(1.5f);
            // dunt-1 is only half faded here. Step 7 sets it to alpha 0.
            GameObject.Find("dunt-1").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 0.5f);
             // iTween.Stop halts every iTween on spongh. This is what ends the loop started by
             // scale_obj_loop; without it the pulse would keep running.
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

            // Restores spongh to item 0 at (-3.879, -0.08) for the next step.
            Config._change_sprite("spongh", rebotic_hand_items[0]);
            Config._set_position("spongh", -3.879f, -0.08f);
        }
        // Step 4 moves the hand to (3.95, 0.38), then dips it to (3.89, -0.279) over 0.3 s while
        // cream-layer animates. Steps 5 and 6 reuse the same approach path.
        if (btn_counter == 4)
        {
            Config.animation_bool("spongh", true);

            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("pour (flude) (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer",true);

            yield return new WaitForSeconds(1f);
            Config.play_sound("pour (flude) (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);

            Config.animation_bool("spongh", false);

            // All eight tool buttons slide at once over 0.5 s. The first four go to x -6.06 and
            // the last four to x -4.06.
            Config.move_obj_x("shower_btn",-6.06f,0.5f);
            Config.move_obj_x("iron_btn",-6.06f,0.5f);
            Config.move_obj_x("sucker_btn",-6.06f,0.5f);
            Config.move_obj_x("dent_filler_btn",-6.06f,0.5f);
            Config.move_obj_x("welddding_btn",-4.06f,0.5f);
            Config.move_obj_x("asstar_btn",-4.06f,0.5f);
            Config.move_obj_x("poloshing_btn",-4.06f,0.5f);
            Config.move_obj_x("dryer_btn",-4.06f,0.5f);



            // spongh becomes item 2 at scale about 0.4286 before asstar_btn is enabled for step 5.
            Config._change_sprite("spongh",rebotic_hand_items[2]);
            Config.scale_obj("spongh",0.4286415f,0.4286417f,0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (1)", false);
            Config.sprite_renderer_bool("dim-layer-1 (4)", true);
            Config.btn_bool("asstar_btn",true);

        }
       
         // Step 5 follows step 4's path but starts cream-layer_. That is the layer step 6 fades
         // away and step 7 stops again.
         if (btn_counter == 5)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("stove burn (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer_", true);

            yield return new WaitForSeconds(1f);
            Config.play_sound("stove burn (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config._change_sprite("spongh",rebotic_hand_items[3]);
            Config.z_rotate("spongh",40.247f,0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (1)", true);
            Config.btn_bool("poloshing_btn",true);
            Config.sprite_renderer_bool("dim-layer-1 (5)", false);

        }
       
          // Step 6 stops cream-layer_ and steps its alpha to 0.25 after 0.1 s, then to 0 after
          // 0.25 s more, while the pour sound plays.
          if (btn_counter == 6)
        {
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 3.95f, 0.38f, 1f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("pour (flude) (1)", 1);
            Config.move_obj("robotic-hand", 3.89f, -0.279f, 0.3f);
            Config.animation_bool("cream-layer_", false);
            yield return new WaitForSeconds(0.1f);
            GameObject.Find("cream-layer_").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0.25f);
            yield return new WaitForSeconds(0.25f);
            
            GameObject.Find("cream-layer_").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
            yield return new WaitForSeconds(0.3f);
            Config.play_sound("pour (flude) (1)", 0);
            Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
            yield return new WaitForSeconds(1f);
            Config._change_sprite("spongh",rebotic_hand_items[4]);
            Config.z_rotate("spongh",40.247f,0.2f);
            Config.sprite_renderer_bool("dim-layer-1 (5)", true);
            Config.sprite_renderer_bool("dim-layer-1 (6)", false);

            Config.btn_bool("dryer_btn",true);

        }
      
         // Step 7 stops the cream-layer and iron-color animations started in steps 4 and 2, hides
         // dent1, and clears dunt-1 and several drops to alpha 0 before the drying pass.
         if (btn_counter == 7)
        {
 
            Config.animation_bool("cream-layer", false);
            Config.animation_bool("iron-color", false);
            Config.sprite_renderer_bool("dent1", false);
            Config.sprite_renderer_bool("hand (1)", false);
            Config.move_obj("robotic-hand", 6.96f, 1.44f, 0.5f);

            yield return new WaitForSeconds(0.5f);
            Config.move_obj("robotic-hand", 2.44f, 0.37f, 1f);
            Config.animation_bool("cream-layer_",false);
            yield return new WaitForSeconds(0.1f);


           
            GameObject.Find("dunt-1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
            GameObject.Find("water drop (11)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
             GameObject.Find("water drop (16)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
             GameObject.Find("water drop (17)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
             GameObject.Find("water drop (15)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
             GameObject.Find("water drop (10)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
             GameObject.Find("water drop (11)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
              GameObject.Find("water drop (15)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);
              GameObject.Find("water drop (12)").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1.0f,0f);

              yield return new WaitForSeconds(1f);
              Config.play_sound("fan (1)", 1);
              Config.move_obj("robotic-hand",4.22f,-0.15f,0.7f);

              yield return new WaitForSeconds(0.7f);
              // A four-step fade of cream-layer, iron-color and rust. Alpha goes 0.75, 0.5, 0.25,
              // 0 at 0.25 s intervals, so 0.75 s after the first step they are fully transparent.
              GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.75f);
              GameObject.Find("iron-color").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.75f);
              GameObject.Find("rust").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.75f);
              GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.75f);
              
              yield return new WaitForSeconds(0.25f);
              GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.5f);
              GameObject.Find("iron-color").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.5f);
              GameObject.Find("rust").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.5f);
               yield return new WaitForSeconds(0.25f);
              GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.25f);
              GameObject.Find("iron-color").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.25f);
              GameObject.Find("rust").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0.25f);
              yield return new WaitForSeconds(0.25f);
              GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0f);
              GameObject.Find("iron-color").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0f);
              GameObject.Find("rust").GetComponent<SpriteRenderer>().color=new Color(1f,1f, 1.0f,0f);
            
              Config.move_obj("robotic-hand",4.77f,-1.81f,.5f);

              yield return new WaitForSeconds(0.5f);
              Config.play_sound("fan (1)", 0);
              Config.move_obj("robotic-hand", 10.79f, -0.29f, 1f);
              yield return new WaitForSeconds(1f);
              // spongh keeps item 4, the same sprite set in step 6, at the same 40.247 rotation.
              Config._change_sprite("spongh",rebotic_hand_items[4]);
              Config.z_rotate("spongh",40.247f,0.2f);
              Config.sprite_renderer_bool("dim-layer-1 (6)", true);
            Config.sprite_renderer_bool("dim-layer-1 (9)", false);
              // The last link in the chain. welddding_btn is the only tool left, and it does not
              // go through rebotic_hand.
              Config.btn_bool("welddding_btn",true);

        }
       



    }
   

    /// <summary>
    /// The shared pattern for the step 2, 4, 5, 6 and 7 buttons: click sound, own button off, set
    /// the step number, then move robotic-hand to (6.81, 0.43) over 1 s. After that 1 s wait,
    /// robotic-hand becomes clickable and hand (1) appears.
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
    /// Same as the other tool buttons, except for an extra 0.2 s pause before moving. It also uses
    /// a slightly different stop at (7.00, 0.51).
    /// </summary>
    IEnumerator sucker_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("sucker_btn", false);
        btn_counter = 3;
        yield return new WaitForSeconds(0.2f);

        Config.move_obj("robotic-hand", 7.00f, 0.51f, 1f);
        yield return new WaitForSeconds(1f);
        Config.sprite_renderer_bool("hand (1)", true);
        Config.btn_bool("robotic-hand", true);



    }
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
    /// Setting 8 leaves rebotic_hand with no matching branch. The welding runs here directly, with
    /// 1 + 0.5 + 0.5 + 5 + 1 = 8 s of waits.
    /// </summary>
    IEnumerator welddding_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("welddding_btn", false);
        btn_counter = 8;
      
      
            Config.move_obj("welding_left", -2.36f, 2.09f, 1.0f);
            yield return new WaitForSeconds(1f);
            Config.z_rotate("welding_right",-5.8f,0.5f);
            yield return new WaitForSeconds(0.5f);
            Config.z_rotate("welding_lower",-77.6f,0.5f);
            yield return new WaitForSeconds(0.5f);
            // The ParticleSystem is started and, 5 s later, stopped directly, rather than through
            // Config.action_particle.
            GameObject.Find("welding_particle").GetComponent<ParticleSystem>().Play();
            Config.play_sound("welding-spark (1)", 1);
            yield return new WaitForSeconds(5f);
            GameObject.Find("welding_particle").GetComponent<ParticleSystem>().Stop();
            Config.play_sound("welding-spark (1)", 0);
            Config.move_obj("welding_left", -2.68f, 6.23f, 1.0f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud",1);
            // next slides in only after the arm has retracted and the Gud effect has started, so
            // the scene cannot be left mid-weld.
            Config.move_obj_x("next",3.92f,0.5f);



      


    }
    /// <summary>
    /// Finishes the scene. LoadingScene.SceneNumber is assigned 50 before SceneManager.LoadScene is
    /// called, so the value is already set when LoadingScene loads.
    /// </summary>
    void next()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 50;
        SceneManager.LoadScene("LoadingScene");
    }

}
