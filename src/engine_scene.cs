/*
 * Sets up one engine-building scene: Awake swaps sprites according to
 * GameManager.Instance.bike_no, and Start runs a timed intro that moves, rotates and reparents
 * named objects through Config helpers, ending by enabling the "down" collider and the "hand"
 * sprite and animation. The hammer, ranch_left, ranch and screw coroutines all follow one pattern:
 * turn off their button and animation, move a tool, and enable the tool's collider one second
 * later. next turns off its button, sets LoadingScene.SceneNumber to 44 and loads "LoadingScene".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;

public class engine_scene : MonoBehaviour
{

    /// <summary>
    /// Indexes 6 to 12, 14 and 16 to 19 are read, so the array needs at least 20 entries whenever
    /// bike_no is 1, 2 or 3; indexes 0, 13 and 15 are never read.
    /// </summary>
    public Sprite[] new_sprites;


    void Awake()
    {
        // The branches test distinct constants, so at most one runs; any bike_no other than 1 to 4
        // keeps every sprite already in the scene.
        if (GameManager.Instance.bike_no == 2)
        {
            Config._change_sprite("bg", new_sprites[1]);
            Config._change_sprite("eleft", new_sprites[2]);
            Config._change_sprite("eright", new_sprites[3]);
            Config._change_sprite("hammer", new_sprites[14]);
            Config._change_sprite("ranch_left", new_sprites[10]);
            Config._change_sprite("ranch", new_sprites[12]);
            Config._change_sprite("screw", new_sprites[11]);
        }
        if (GameManager.Instance.bike_no == 3)
        {
            Config._change_sprite("bg", new_sprites[4]);
            Config._change_sprite("eleft", new_sprites[18]);
            Config._change_sprite("eright", new_sprites[19]);
            Config._change_sprite("ecenter", new_sprites[16]);
            Config._change_sprite("elowerPart", new_sprites[17]);

        }
        if (GameManager.Instance.bike_no == 4)
        {
            Config._change_sprite("bg", new_sprites[5]);
        }



        if (GameManager.Instance.bike_no == 1)
        {
            Config._change_sprite("hammer", new_sprites[8]);
            Config._change_sprite("ranch_left", new_sprites[9]);
            Config._change_sprite("ranch", new_sprites[6]);
            Config._change_sprite("screw", new_sprites[7]);
        }


    }
    /// <summary>
    /// Unity runs this Start as a coroutine, so the waits add up: the sound at 0.5 s, the exit
    /// moves at 2.0 s, the reparent at 3.0 s, the rotations at 3.5 s and 4.5 s, and the final
    /// enables at 5.7 s.
    /// </summary>
    IEnumerator Start()
    {
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopRight);
      
        Config.move_obj_y("text", 2.41f, 1f);
        Config.move_obj_x("character", -3.31f, 1f);

        yield return new WaitForSeconds(0.5f);
        Config.play_sound("Let’s-Make-Engine", 1);
        yield return new WaitForSeconds(1.5f);
        Config.move_obj_y("text", 5f, 1f);
        Config.move_obj_x("character", -6.31f, 1f);
        Config.z_rotate("upper_part", -88f, 1f);
        Config.play_sound("robot sound (1)", 1);
        yield return new WaitForSeconds(1f);
        // This reparent comes before the rotation of lower_part further down.
        Config.change_parent("down", "lower_part");
        yield return new WaitForSeconds(.5f);
        Config.z_rotate("upper_part", -42.2f, 1f);
        Config.play_sound("robot sound (2)", 1);
        yield return new WaitForSeconds(1f);
        Config.z_rotate("lower_part", -43.4f, 1f);
        yield return new WaitForSeconds(1.2f);

        Config.box_collider_bool("down", true);
        Config.sprite_renderer_bool("hand", true);
        Config.animation_bool("hand", true);
    }




    // Update is called once per frame
    void Update()
    {
        
    }
    IEnumerator hammer()
    {
        Config.btn_bool("hammer", false);
        Config.animation_bool("hammer", false);
        // The one-second wait that follows equals the 1f passed to this move.
        Config.move_obj_x("hammer_tool", -2.96f, 1f);
        yield return new WaitForSeconds(1f);
        Config.box_collider_bool("hammer_tool", true);
    }
    IEnumerator ranch_left()
    {

        Config.btn_bool("ranch_left", false);
        Config.animation_bool("ranch_left", false);
        Config.move_obj("rench_tool", -2.36f, 0.87f, 1f);
        yield return new WaitForSeconds(1f);
        Config.box_collider_bool("rench_tool", true);
    }

    IEnumerator ranch()
    {
        Config.btn_bool("ranch", false);
        Config.animation_bool("ranch", false);
        Config.move_obj("ranch_tool_right", 2.95f, 0.87f, 1f);
        yield return new WaitForSeconds(1f);
        Config.box_collider_bool("ranch_tool_right", true);
    }
    IEnumerator screw()
    {
        Config.btn_bool("screw", false);
        Config.animation_bool("screw", false);
        Config.move_obj("nuts", 2.37f, 1.47f, 1f);
        yield return new WaitForSeconds(1f);
        // Unlike the other tool coroutines, screw also shows and animates "hand (1)" before it
        // enables the "nuts" collider.
        Config.animation_bool("hand (1)", true);
        Config.sprite_renderer_bool("hand (1)", true);
        Config.box_collider_bool("nuts", true);

    }
    void next()
    {
        Config.btn_bool("next", false);
      
        // The scene number is set before LoadScene is called.
        LoadingScene.SceneNumber = 44;
        SceneManager.LoadScene("LoadingScene");
    }
}
