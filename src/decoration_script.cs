 /*
  * Sets up and runs a bike decoration screen. Awake restyles the scene for the bike chosen in
  * GameManager.Instance.bike_no, taking background, button and part sprites from new_sprites and
  * tints from colors. Start then plays a timed intro that brings in text and a character, slides
  * four category buttons in and turns off a dim layer. Each category coroutine disables its own
  * button, brings a grid of five options to x 1.36 and enables their animations and colliders. nn
  * moves the grid named by GameManager.Instance.deco out to x 8.48. next hands scene number 42 to
  * the loading scene.
  */
 using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;

public class decoration_script : MonoBehaviour
{


    /// <summary>
    /// Moved into the place of the scene object "bike" when bike_no is 3, after that object is
    /// hidden.
    /// </summary>
    public GameObject bike4;
    /// <summary>
    /// Tints used in Awake: index 6 for bike 1 and index 7 for bike 4, so the array needs at least
    /// eight entries.
    /// </summary>
    public Color32[] colors;

   	/// <summary>
   	/// Read at fixed indices for each bike: 2 and 5 to 11 for bike 2, 4, 19 to 22 and 25 to 44 for
   	/// bike 3, 3, 12 to 18, 48 and 49 for bike 4, and 45 and 46 for bike 1. The array needs at
   	/// least 50 entries, or Awake throws for bike 4.
   	/// </summary>
   	public Sprite[] new_sprites ;

    /// <summary>
    /// Runs before Start, so the chosen bike's art is already in place when the intro begins. The
    /// four bike_no checks are separate ifs on one value, so at most one block runs, and any other
    /// value leaves the scene as it was built. Every block first passes -1 for "bg" and 0 for
    /// "table" to _change_layer.
    /// </summary>
    private void Awake()
    {
        if (GameManager.Instance.bike_no == 2)
        {
            Config._change_layer("bg", -1);
            Config._change_layer("table", 0);
            Config._change_sprite("bg", new_sprites[2]);
            Config._change_sprite("rim_btn", new_sprites[8]);
            Config._change_sprite("indecator_btn", new_sprites[7]);
            Config._change_sprite("seat_btn", new_sprites[9]);
            Config._change_sprite("tank_btn", new_sprites[11]);
            Config._change_sprite("handle_btn", new_sprites[5]);
            Config._change_sprite("sticker_btn", new_sprites[10]);
            Config._change_sprite("head_btn", new_sprites[6]);
        }
        if (GameManager.Instance.bike_no == 3)
        {
            Config._change_layer("bg", -1);
            Config._change_layer("table", 0);
            Config._change_sprite("bg", new_sprites[4]);
            // GameObject.Find only returns active objects, so "bike" must be active at this point,
            // and later Find calls for it return null. bike4 is placed at (0.56, 0.19) in its
            // stead.
            GameObject.Find("bike").SetActive(false);
            bike4.transform.position = new Vector2(0.56f, 0.19f);
            // Bike 3 swaps only the rim, indicator, tank and seat button sprites. It then replaces
            // the option sprites of the rim, head, handle and back indicator grids, five
            // consecutive indices per grid, from 25 to 44.
            Config._change_sprite("rim_btn", new_sprites[22]);
            Config._change_sprite("indecator_btn", new_sprites[21]);
            Config._change_sprite("tank_btn", new_sprites[20]);
            Config._change_sprite("seat_btn", new_sprites[19]);
            Config._change_sprite("rim1", new_sprites[25]);
            Config._change_sprite("rim2", new_sprites[26]);
            Config._change_sprite("rim3", new_sprites[27]);
            Config._change_sprite("rim4", new_sprites[28]);
            Config._change_sprite("rim5", new_sprites[29]);
            Config._change_sprite("head_1", new_sprites[30]);
            Config._change_sprite("head_2", new_sprites[31]);
            Config._change_sprite("head_3", new_sprites[32]);
            Config._change_sprite("head_4", new_sprites[33]);
            Config._change_sprite("head_5", new_sprites[34]);
            Config._change_sprite("handle_1", new_sprites[35]);
            Config._change_sprite("handle_2", new_sprites[36]);
            Config._change_sprite("handle_3", new_sprites[37]);
            Config._change_sprite("handle_4", new_sprites[38]);
            Config._change_sprite("handle_5", new_sprites[39]);
            Config._change_sprite("back_ind_1", new_sprites[40]);
            Config._change_sprite("back_ind_2", new_sprites[41]);
            Config._change_sprite("back_ind_3", new_sprites[42]);
            Config._change_sprite("back_ind_4", new_sprites[43]);
            Config._change_sprite("back_ind_5", new_sprites[44]);
        }
        if (GameManager.Instance.bike_no == 4)
        {
            Config._change_layer("bg", -1);
            Config._change_layer("table", 0);
            Config._change_sprite("bg", new_sprites[3]);
            Config._change_sprite("rim_btn", new_sprites[15]);
            Config._change_sprite("indecator_btn", new_sprites[14]);
            Config._change_sprite("seat_btn", new_sprites[16]);
            Config._change_sprite("tank_btn", new_sprites[17]);
            Config._change_sprite("handle_btn", new_sprites[12]);
            Config._change_sprite("sticker_btn", new_sprites[18]);
            Config._change_sprite("head_btn", new_sprites[13]);

            // The same tint goes to three parts, colors[7] here and colors[6] for bike 1,
            // alongside new seat and tank sprites.
            GameObject.Find("margad").GetComponent<SpriteRenderer>().color = colors[7];
            GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color = colors[7];
            GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color = colors[7];
            Config._change_sprite("seat", new_sprites[48]);
            Config._change_sprite("tank", new_sprites[49]);
        }
        if (GameManager.Instance.bike_no == 1)
        {
            Config._change_layer("bg", -1);
            Config._change_layer("table", 0);
            Config._change_sprite("tank", new_sprites[45]);
            GameObject.Find("margad").GetComponent<SpriteRenderer>().color = colors[6];
            GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color = colors[6];
            GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color = colors[6];
            Config._change_sprite("seat", new_sprites[46]);
        }
    }
    
    void Update()
    {
    }
    /// <summary>
    /// Running Start as a coroutine lets the intro pause between steps, about 3 s in total (0.5 +
    /// 1.5 + 1). Only the rim, indicator, seat and tank buttons are sent to x -4.12 here. The head,
    /// handle and sticker buttons get sprites in Awake but are not moved in this class.
    /// </summary>
    IEnumerator Start()
    {

        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopRight);

        // Text and character come in, the voice line starts after 0.5 s, and both are sent back
        // out 1.5 s later.
        Config.move_obj_y("text", 2.48f, 1f);
        Config.move_obj_x("character", -3.31f, 1f);
        yield return new WaitForSeconds(0.5f);
        Config.play_sound("Let’s Decorate Bike (1)", 1);
         yield return new WaitForSeconds(1.5f);
        Config.move_obj_y("text", 5f, 1f);
        Config.move_obj_x("character", -6.31f, 1f);

        Config.move_obj_x("rim_btn", -4.12f, 1f);
        Config.move_obj_x("indecator_btn", -4.12f, 1f);
        Config.move_obj_x("seat_btn", -4.12f, 1f);
        Config.move_obj_x("tank_btn", -4.12f, 1f);

        Config.play_sound("drag sound (1)", 1);
        
          yield return new WaitForSeconds(1f);
          // Turned off last, 1 s after the buttons start moving, which makes it the final step of
          // the intro.
          Config.sprite_renderer_bool("dim-layer-1", false);
    }
    /// <summary>
    /// Unlike the other category coroutines, rim_btn does not start nn, so no previously opened
    /// grid is sent away when it runs. The loops cover indices 1 to 5 (for example "rim" + 3 gives
    /// "rim3"): first all five animations are enabled, then all five colliders. The fan sound is
    /// switched on, then off after 1 s.
    /// </summary>
    IEnumerator rim_btn()
    {
        Config.btn_bool("rim_btn", false);
        Config.move_obj_x("rim_grid", 1.36f, 1f);
        Config.play_sound("fan (1)", 1);
        for (int i = 1; i < 6; i++)
        {
            Config.animation_bool("rim" + i, true);
        }
        for (int j = 1; j < 6; j++)
        {
            Config.box_collider_bool("rim" + j, true);
        }
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }

    /// <summary>
    /// Sends away the grid for the category stored in GameManager.Instance.deco by moving it to x
    /// 8.48, the other side from the 1.36 where a category coroutine places an open grid. Mapping:
    /// 1 rim, 2 back indicator, 3 seat, 4 tank, 5 and 10 handle, 7 sticker. Value 6 moves no grid
    /// and instead turns the "dim-layer-1 (6)" renderer on after 1 s. Any other value only switches
    /// the fan sound on and off. The "nn" renderer and button are turned off first.
    /// </summary>
    IEnumerator nn()
    {
        Config.play_sound("fan (1)", 1);
        Config.sprite_renderer_bool("nn", false);
        Config.btn_bool("nn", false);
        Debug.Log("" + GameManager.Instance.deco + " deco number");
        if (GameManager.Instance.deco == 1)
        {   
            
            Config.move_obj_x("rim_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 2)
        {
            Config.move_obj_x("back_ind_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 3)
        {
            Config.move_obj_x("seat_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 4)
        {
            Config.move_obj_x("tank_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 5)
        {
            Config.move_obj_x("handle_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 7)
        {
            Config.move_obj_x("sticker_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        if (GameManager.Instance.deco == 6)
        {   
               yield return new WaitForSeconds(1f);
               Config.sprite_renderer_bool("dim-layer-1 (6)", true);
               
        }
         if (GameManager.Instance.deco == 10)
        {
            Config.move_obj_x("handle_grid", 8.48f, 1f);
            yield return new WaitForSeconds(1f);
        }
        Config.play_sound("fan (1)", 0);
    }
    /// <summary>
    /// Starts nn only after disabling its own button, while the other category coroutines start nn
    /// first. StartCoroutine runs nn up to its first yield at once, so the stored grid is sent to
    /// 8.48 before back_ind_grid is moved to 1.36 in the same frame.
    /// </summary>
    IEnumerator indecator_btn()
    {
        Config.btn_bool("indecator_btn", false);
        Config.play_sound("fan (1)", 1);
        StartCoroutine(nn());
        Config.move_obj_x("back_ind_grid", 1.36f, 1f);
        for (int i = 1; i < 6; i++)
        {
            Config.animation_bool("back_ind_" + i, true);
        }
        for (int j = 1; j < 6; j++)
        {
            Config.box_collider_bool("back_ind_" + j, true);
        }
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
     /// <summary>
     /// For bike 3, whose seat_btn got another sprite in Awake, this button opens the handle grid
     /// with handle_1 to handle_5. Every other bike number opens the seat grid with seat_1 to
     /// seat_5.
     /// </summary>
     IEnumerator seat_btn()
    {
        StartCoroutine(nn());
        Config.btn_bool("seat_btn", false);
        Config.play_sound("fan (1)", 1);
         if (GameManager.Instance.bike_no == 3)
         {
              Config.move_obj_x("handle_grid", 1.36f, 1f);
             for (int i = 1; i < 6; i++)
             {
                    Config.animation_bool("handle_" + i, true);
             }
             for (int j = 1; j < 6; j++)
             {
                    Config.box_collider_bool("handle_" + j, true);
             }
         }
        else
        {
              Config.move_obj_x("seat_grid", 1.36f, 1f);
             for (int i = 1; i < 6; i++)
             {
                    Config.animation_bool("seat_" + i, true);
             }
             for (int j = 1; j < 6; j++)
             {
                    Config.box_collider_bool("seat_" + j, true);
             }
        }
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
     /// <summary>
     /// Follows the seat_btn pattern: bike 3 opens the head grid with head_1 to head_5, and all
     /// other bikes open the tank grid.
     /// </summary>
     IEnumerator tank_btn()
    {
        StartCoroutine(nn());
        Config.btn_bool("tank_btn", false);
        Config.play_sound("fan (1)", 1);
        if (GameManager.Instance.bike_no == 3)
        {
            Config.move_obj_x("head_grid", 1.36f, 1f);
            for (int i = 1; i < 6; i++)
            {
                Config.animation_bool("head_" + i, true);
            }
            for (int j = 1; j < 6; j++)
            {
                Config.box_collider_bool("head_" + j, true);
            }
        }
        else
        {
            Config.move_obj_x("tank_grid", 1.36f, 1f);
            for (int i = 1; i < 6; i++)
            {
                Config.animation_bool("tank_" + i, true);
            }
            for (int j = 1; j < 6; j++)
            {
                Config.box_collider_bool("tank_" + j, true);
            }
        }
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
    /// <summary>
    /// Opens the head grid whatever the bike_no, so for bike 3 it opens the same grid that tank_btn
    /// does.
    /// </summary>
    IEnumerator head_btn()
    {
        StartCoroutine(nn());
        Config.btn_bool("head_btn", false);
        Config.play_sound("fan (1)", 1);
         Config.move_obj_x("head_grid", 1.36f, 1f);
             for (int i = 1; i < 6; i++)
             {
                    Config.animation_bool("head_" + i, true);
             }
             for (int j = 1; j < 6; j++)
             {
                    Config.box_collider_bool("head_" + j, true);
             }
        
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
     /// <summary>
     /// Opens handle_1 to handle_5. The fan sound is stopped after 1 s, about when the nn started
     /// here stops it as well.
     /// </summary>
     IEnumerator handle_btn()
    {
        StartCoroutine(nn());
        Config.btn_bool("handle_btn", false);
        Config.play_sound("fan (1)", 1);
         Config.move_obj_x("handle_grid", 1.36f, 1f);
             for (int i = 1; i < 6; i++)
             {
                    Config.animation_bool("handle_" + i, true);
             }
             for (int j = 1; j < 6; j++)
             {
                    Config.box_collider_bool("handle_" + j, true);
             }
        
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
     /// <summary>
     /// Opens sticker_1 to sticker_5. nn sends this grid away when deco is 7.
     /// </summary>
     IEnumerator sticker_btn()
    {
        StartCoroutine(nn());
        Config.btn_bool("sticker_btn", false);
        Config.play_sound("fan (1)", 1);
         Config.move_obj_x("sticker_grid", 1.36f, 1f);
             for (int i = 1; i < 6; i++)
             {
                    Config.animation_bool("sticker_" + i, true);
             }
             for (int j = 1; j < 6; j++)
             {
                    Config.box_collider_bool("sticker_" + j, true);
             }
        
        yield return new WaitForSeconds(1f);
        Config.play_sound("fan (1)", 0);
    }
   /// <summary>
   /// pink and blue only write their own name to the log.
   /// </summary>
   void pink()
    {
        Debug.Log("pink");
    }
   void blue()
    {
        Debug.Log("blue");
    }
    /// <summary>
    /// Disables the next button, stores 42 in the static LoadingScene.SceneNumber and then loads
    /// "LoadingScene". A static field keeps its value across the scene change, so it must be set
    /// before LoadScene is called.
    /// </summary>
    void next()
    {
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 42;
        SceneManager.LoadScene("LoadingScene");
    }
}
