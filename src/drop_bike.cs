/*
 * Shows the chosen bike being carried away, picked by GameManager.Instance.bike_no. Awake gives
 * "Layer-0-2" the sprite for that bike. Start then plays an intro with text and a character,
 * followed by a cart sequence for bike 2, a truck for bike 1 or a helicopter for bike 3. Bike 4
 * loads "ship_scene" instead. next hands scene number 43 to the loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;

public class drop_bike : MonoBehaviour
{

    /// <summary>
    /// Index 0 is used for bike 2, 1 for bike 1 and 2 for bike 3, so at least three entries are
    /// needed.
    /// </summary>
    public Sprite[] sprites;
    
    private void Awake()
    {
        Debug.Log(GameManager.Instance.bike_no+"");

        if (GameManager.Instance.bike_no == 3)
        {
            // Bike 3 also passes 2 to _change_layer for this object. The other bikes leave its
            // layer as it was built.
            GameObject.Find("Layer-0-2").GetComponent<SpriteRenderer>().sprite = sprites[2];
            Config._change_layer("Layer-0-2", 2);
        }
        if (GameManager.Instance.bike_no == 1)
        {
            GameObject.Find("Layer-0-2").GetComponent<SpriteRenderer>().sprite = sprites[1];
        }
        if (GameManager.Instance.bike_no == 2)
        {
            GameObject.Find("Layer-0-2").GetComponent<SpriteRenderer>().sprite = sprites[0];
        }

    }
    /// <summary>
    /// For bike 4 the level load is requested but the coroutine keeps going. No later check matches
    /// 4, so nothing else runs.
    /// </summary>
    IEnumerator Start()
    {
        if (GameManager.Instance.bike_no == 4)
        {
            Debug.Log(GameManager.Instance.bike_no+"");
          Application.LoadLevel("ship_scene");
        }
        Debug.Log(GameManager.Instance.bike_no+"");
        // Bikes 1 and 2 share one timeline: intro 0.5 s plus 2.5 s, then 1 s of vehicle sound
        // before the vehicle moves with 2f for 2 s. After that the tyre animations stop and
        // colliders on the vehicle and "Layer-0-2" are enabled.
        if (GameManager.Instance.bike_no == 2)
        {
            Config.move_obj_y("text", 2.36f, 1f);
            Config.move_obj_x("character", -3.44f, 1f);
            yield return new WaitForSeconds(0.5f);
            Config.play_sound("resue_sound", 1);
            yield return new WaitForSeconds(2.5f);
            Config.move_obj_x("character", -7.44f, 1f);
            Config.move_obj_y("text", 5f, 1f);
            Config.play_sound("cart (1)", 1);
            yield return new WaitForSeconds(1f);
            Config.move_obj_x("cart",3.09f, 2f);
            yield return new WaitForSeconds(2f);
            Config.play_sound("cart (1)", 0);
            Config.animation_bool("front-tyer", false);
            Config.animation_bool("backtyer", false);
            Config.box_collider_bool("cart", true);
            Config.box_collider_bool("Layer-0-2", true);

            Config.sprite_renderer_bool("hand", true);
            // The hand is shown and given a looping move with x 2.67, y -0.89. Bike 1 uses the
            // same values, so the hint sits in the same spot for both vehicles.
            Config.move_obj_loop("hand", 2.67f, -0.89f, 1f);
        }
        if (GameManager.Instance.bike_no == 1)
        {
            Config.move_obj_y("text", 2.36f, 1f);
            Config.move_obj_x("character", -3.44f, 1f);
            yield return new WaitForSeconds(0.5f);
            Config.play_sound("resue_sound", 1);
            yield return new WaitForSeconds(2.5f);
            Config.move_obj_x("character", -7.44f, 1f);
            Config.move_obj_y("text", 5f, 1f);
            Config.play_sound("truck moving (3)", 1);
            yield return new WaitForSeconds(1f);
            Config.move_obj_x("truck", 2.29f, 2f);
            yield return new WaitForSeconds(2f);
            Config.play_sound("truck moving (3)", 0);
            Config.animation_bool("tback-tyre", false);
            Config.animation_bool("tfront-tyre", false);
            Config.box_collider_bool("truck", true);
            Config.box_collider_bool("Layer-0-2", true);

            Config.sprite_renderer_bool("hand", true);
            Config.move_obj_loop("hand", 2.67f, -0.89f, 1f);
        }
        // Bike 3 has no collider step: the helicopter comes in over 3 s, the chains move, a click
        // and particle play, and the next button is shown at the end.
        if (GameManager.Instance.bike_no == 3)
        {
            Config.move_obj_y("text", 2.36f, 1f);
            Config.move_obj_x("character", -3.44f, 1f);
            yield return new WaitForSeconds(0.5f);
            Config.play_sound("resue_sound", 1);
            yield return new WaitForSeconds(2.5f);
            Config.move_obj_x("character", -7.44f, 1f);
            Config.move_obj_y("text", 5f, 1f);
            yield return new WaitForSeconds(1f);
            Config.move_obj("heli", 1.11f, 1.99f, 3f);
            Config.play_sound("helicopter-2 (1)", 1);
            yield return new WaitForSeconds(3f);
            Config.move_obj("chain-1", -1.35f, -0.14f, 1f);
            Config.move_obj("chain2", -1.05f, -0.07f, 1f);
            yield return new WaitForSeconds(1.5f);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(0.1f);
            // Reparenting before the 2 s flight makes "Layer-0-2" move with the heli as its child
            // instead of staying behind.
            Config.change_parent("Layer-0-2", "heli");
            yield return new WaitForSeconds(0.1f);
            Config.move_obj("heli", 10.16f, 9.42f, 2f);
            yield return new WaitForSeconds(1f);
            Config.play_sound("particles_3 (1)", 1);
            Config.play_sound("helicopter-2 (1)", 0);
            Config.action_particle("Gud", 1);
            Config.sprite_renderer_bool("next", true);
            Config.btn_bool("next", true);

        }
    }
    /// <summary>
    /// Disables the next button, then stores 43 in the static LoadingScene.SceneNumber before
    /// loading "LoadingScene".
    /// </summary>
    void next()
    {
        Debug.Log("ok");
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 43;
        SceneManager.LoadScene("LoadingScene");
    }
    private void Update()
    {

    }
}
