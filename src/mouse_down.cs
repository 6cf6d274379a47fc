/*
 * Turns a click on one of six triangle swatches into a timed recolouring sequence, then puts the
 * clicked object back where it was when the mouse is released. OnMouseDown runs as a Unity
 * coroutine: it saves the object's position in GameManager.Instance.is_old_position, raises
 * ActionDownEvent, then matches the object's name against "triangle (0)" to "triangle (5)". The
 * matched branch locks all six triangles, sweeps "machine" back and forth, recolours sprites with
 * decoration_script.colors at the triangle's index, unlocks the triangles and slides "next" into
 * view. OnMouseUp raises ActionUpEvent and restores the saved position, so the two handlers share
 * state through GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using torvatro;

/// <summary>
/// Goes on each clickable triangle; a collider on the same object is needed for Unity to call
/// OnMouseDown and OnMouseUp.
/// </summary>
public class mouse_down : MonoBehaviour
{
    /// <summary>
    /// Nothing in this class assigns this field, so its z stays at the default 0 when OnMouseDown
    /// reads it.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// Gap between the object and the mouse point in world space, written on mouse down; no other
    /// code here reads it.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// ActionDownEvent is raised from OnMouseDown and ActionUpEvent from OnMouseUp; each is checked
    /// for subscribers before it is invoked.
    /// </summary>
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    /// <summary>
    /// Returning IEnumerator lets Unity run this handler as a coroutine, so each WaitForSeconds
    /// pauses only this sequence and not the frame. The whole sequence takes about four seconds,
    /// counting three one-second waits on the machine path and one after the particle effect.
    /// </summary>
    IEnumerator OnMouseDown()
    {
        
        Debug.Log("mouse down");

        // OnMouseUp restores this value. It is held in the shared GameManager singleton rather
        // than in this component, so it holds whatever the most recent writer stored.
        GameManager.Instance.is_old_position = this.gameObject.transform.position;
        // Camera.main.ScreenToWorldPoint turns the mouse pixel position into world space at depth
        // screenPoint.z, and the object's position minus that point gives the offset.
        offset = this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        // OnMouseUp sets the same value, so the cursor stays visible both during and after the
        // click.
        Cursor.visible = true;

        // Invoking an event with no subscribers would throw a NullReferenceException, so the call
        // is guarded.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }



// The six name checks are separate ifs, not else-ifs. Names are unique per object, so at most one
// block runs, and an object with any other name runs none of them.
if(this.gameObject.transform.name == "triangle (0)")
        {

            // The click sound plays before the branch, so both paths start with it.
            Config.play_sound("click (1)", 1);
            // bike_no 3 recolours the single "bike_4" sprite. Every other value recolours the four
            // separate parts "tank", "head_yellow", "seat_back" and "margad" instead.
            if(GameManager.Instance.bike_no == 3)
            {
            // The loop builds the names "triangle (0)" to "triangle (5)" and turns off each
            // PolygonCollider2D, so no triangle can start a second overlapping sequence while this
            // one runs. GameObject.Find only finds active objects, so all six must be active in
            // the scene.
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            // This play_sound call passes 1; the matching call after the recolour passes 0 for the
            // same clip.
            Config.play_sound("shower water (1)", 1);
            // "machine" visits (-1.94, 2.56), then (2.85, 2.56), then (-1.94, 2.56) again, so it
            // sweeps right and back once. Each step is given one second to match the
            // WaitForSeconds(1) that follows it.
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            // The last move lifts the machine to y 6.61 with no wait after it, so the recolour
            // below happens at the start of that move.
            Config.move_obj("machine", -1.94f, 6.61f, 1);
                Debug.Log("triagle 0");

              // The colour comes from colors[0], and each triangle's index matches its number.
              // decoration_script on the object named "GameObject" therefore needs at least six
              // colours, or colors[5] throws.
              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[0];
            // The second play_sound call for "shower water (1)" passes 0, pairing with the call
            // that passed 1 before the sweep.
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            // The colliders come back only after this wait. If the coroutine stops before reaching
            // the loop below, for example because the object is disabled, all six triangles stay
            // unclickable.
            yield return new WaitForSeconds(1);
            // This loop mirrors the one that disabled the colliders, covering the same six names,
            // so every triangle becomes clickable again.
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);

            // move_obj_x moves "next" to x 3.98 over one second. It runs at the end of every
            // branch, so any choice of colour leads to it.
            Config.move_obj_x("next", 3.98f, 1);
            }
            else
            {
            // This path repeats the same lock, sweep, wait and unlock timing as the bike_no 3
            // path. Only the set of sprites being recoloured differs.
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
                Debug.Log("triagle 0");
          // All four parts get the same colour, each fetched again through GameObject.Find. Each
          // of these names and "GameObject" must exist and be active, or Find returns null and the
          // line throws.
          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[0];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[0];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[0];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[0];
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);

            Config.move_obj_x("next", 3.98f, 1);
            }

        }
         // Same sequence as triangle (0), using colors[1] for the recolour.
         if(this.gameObject.transform.name == "triangle (1)")
        {
            Config.play_sound("click (1)", 1);
            if(GameManager.Instance.bike_no == 3)
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 1");

              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[1];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            // Here "next" starts moving before the sound and particle calls instead of after them.
            // All three run in the same frame, so the order makes no visible difference.
            Config.move_obj_x("next", 3.98f, 1);
            Config.play_sound("particles_3 (1)", 1);

            Config.action_particle("Gud", 1);
            }
            else
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 1");

          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[1];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[1];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[1];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[1];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);

            Config.move_obj_x("next", 3.98f, 1);
            }

        }
         // Same sequence as triangle (0), using colors[2] for the recolour.
         if(this.gameObject.transform.name == "triangle (2)")
        {
            Config.play_sound("click (1)", 1);
            if(GameManager.Instance.bike_no == 3)
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 2");

              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[2];
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }
            else
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 2");

          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[2];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[2];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[2];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[2];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }

        }
 // Same sequence as triangle (0), using colors[3] for the recolour.
 if(this.gameObject.transform.name == "triangle (3)")
        {
            Config.play_sound("click (1)", 1);
            if(GameManager.Instance.bike_no == 3)
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 3");

              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[3];
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }
            else
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 3");

          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[3];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[3];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[3];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[3];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }

        }
         // Same sequence as triangle (0), using colors[4] for the recolour.
         if(this.gameObject.transform.name == "triangle (4)")
        {
            Config.play_sound("click (1)", 1);
            if(GameManager.Instance.bike_no == 3)
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 4");

              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[4];
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }
            else
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 4");

          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[4];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[4];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[4];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[4];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            Config.move_obj_x("next", 3.98f, 1);
            }

        }
         // Same sequence as triangle (0), using colors[5], the highest index read from the colour
         // array.
         if(this.gameObject.transform.name == "triangle (5)")
        {
            Config.play_sound("click (1)", 1);
            if(GameManager.Instance.bike_no == 3)
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 5");

              GameObject.Find("bike_4").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[5];
            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            // As in triangle (1), the "next" move is issued before the sound and particle in this
            // frame, with no timing difference.
            Config.move_obj_x("next", 3.98f, 1);
            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            }
            else
            {
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = false;
            }
            Config.play_sound("shower water (1)", 1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", 2.85f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 2.56f, 1);
            yield return new WaitForSeconds(1);
            Config.move_obj("machine", -1.94f, 6.61f, 1);
            Debug.Log("triagle 5");

          GameObject.Find("tank").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[5];
          GameObject.Find("head_yellow").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[5];
          GameObject.Find("seat_back").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[5];
          GameObject.Find("margad").GetComponent<SpriteRenderer>().color=GameObject.Find("GameObject").GetComponent<decoration_script>().colors[5];

            Config.play_sound("shower water (1)", 0);
            Config.play_sound("Clik_1 (1)", 1);
            Config.action_particle("Hit_03", 1);
            yield return new WaitForSeconds(1);
            for (int i = 0; i < 6; i++)
            {
                GameObject.Find("triangle (" + i + ")").GetComponent<PolygonCollider2D>().enabled = true;
            }

            // The "next" move comes first in this branch too, and it is the final step of the
            // sequence.
            Config.move_obj_x("next", 3.98f, 1);
            Config.play_sound("particles_3 (1)", 1);
            Config.action_particle("Gud", 1);
            }

        }
         
    }
    /// <summary>
    /// Unity calls this when the button is released after a press on this collider. Release usually
    /// comes long before the four-second coroutine ends, so the position is restored while the
    /// recolour sequence is still running.
    /// </summary>
    private void OnMouseUp()
    {
        Cursor.visible = true;
        // The guard is the same as on the down event: the event is invoked only when it has at
        // least one subscriber.
        if (ActionUpEvent != null ) {
			ActionUpEvent ();

        }
         // The event fires before the position is restored, so subscribers still see the object at
         // its current place. The object then returns to the position stored in GameManager on
         // mouse down, which undoes any movement a subscriber made during the press.
         this.gameObject.transform.position = GameManager.Instance.is_old_position;

       
    }
}
