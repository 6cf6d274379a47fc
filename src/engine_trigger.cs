/*
 * Runs an engine-assembly sequence. When a named object enters the trigger of the object called
 * engine_collider, a timed coroutine plays the fitting animation for that object and then unlocks
 * the next one, so parts are fitted one at a time in a fixed chain: down, ecenter-part,
 * leftside-lines, rightside-lines, eleft, eright, ecenter, elowerPart and esalancer. The esalancer
 * step slides the tools in, turns hammer on and moves engine_collider itself. The tool steps then
 * follow in the order hammer_tool, rench_tool, ranch_tool_right, nuts and screw_tool, each
 * switching on what the next needs, and the last slides in next. Scene work goes through Config
 * calls that take object names, plus iTween for the lower_part swing and the hammer wobble, with
 * GameManager.Instance.bike_no choosing hammer placements.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using torvatro;

/// <summary>
/// Holds no fields, so progress lives in the scene: which object's box collider is enabled and
/// where engine_collider sits decide which branch can run next.
/// </summary>
public class engine_trigger : MonoBehaviour
{
    /// <summary>
    /// Unity starts an IEnumerator OnTriggerEnter as a coroutine, so each yield pauses only this
    /// run while the game goes on, and a second object entering during a run starts its own
    /// coroutine alongside it. The if blocks are not chained with else, but col has one name per
    /// call, so at most one block runs.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        // Only the object named engine_collider reacts; on any other object this method does
        // nothing, whatever enters it.
        if (this.gameObject.transform.name == "engine_collider")
        {
            // First link of the chain, and the only part step that also touches the hand hint.
            if (col.gameObject.name == "down")
            {
                // Passing false for hand at both calls stops the pointing hint once the first part
                // has been delivered.
                Config.animation_bool("hand", false);
                Config.sprite_renderer_bool("hand", false);

                Config.play_sound("metal_sound", 1);
                // Switching the entering part's collider off at once keeps it from firing this
                // trigger again while its 6.7 second sequence runs (1.5 + 0.5 + 1 + 1 + 0.5 + 1 +
                // 1.2).
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                // Called before the part is placed at (3.7, 0.5) and moved to its seat (6.02,
                // 0.07), with 1 as the last argument of the move and rotation calls.
                Config._destroy_drag("down");
                Config._set_position("down", 3.7f, 0.5f);
                Config.move_obj("down", 6.02f, 0.07f, 1f);
                Config.z_rotate("down", 0.68f, 1f);
                // The 1.5 second wait outlasts the 1 second move and rotation by half a second
                // before the part is reparented under GameObject.
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("down", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                // upper_part and lower_part swing in steps: upper_part to -88, lower_part to local
                // z -60.74, then, after the next part is attached, upper_part to -42.2 and
                // lower_part to -43.4.
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                Debug.Log("now");
                // iTween RotateTo with islocal true turns the local z angle to -60.74 at a linear
                // rate over 1 second.
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                // The next part, ecenter-part, goes under lower_part between the two lower_part
                // turns, without the position call that later branches make first.
                Config.change_parent("ecenter-part", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                // Enabling ecenter-part's collider only at the very end unlocks the next step;
                // until then that part cannot set off this trigger.
                Config.box_collider_bool("ecenter-part", true);
            }

            // Same pattern as down, with seat (5.23, 0.88), handing on to leftside-lines, which is
            // first set at (-6.08, 0.63).
            if (col.gameObject.name == "ecenter-part")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("ecenter-part");
                Config._set_position("ecenter-part", 3.7f, 0.5f);
                Config.move_obj("ecenter-part", 5.23f, 0.88f, 1f);
                Config.z_rotate("ecenter-part", 0.68f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("ecenter-part", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                Debug.Log("now");
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("leftside-lines", -6.08f, 0.63f);
                Config.change_parent("leftside-lines", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("leftside-lines", true);
            }

            // From here the parts tilt with z_rotate_local instead of z_rotate; the seats are
            // (4.19, 0.27) here and then (5.95, 1.77), (4.141695, 1.0117), (5.379794, 2), (4.45,
            // 1.75), (5.405303, 0.6651837) and (5.32, 3.26).
            if (col.gameObject.name == "leftside-lines")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("leftside-lines");
                Config._set_position("leftside-lines", 3.7f, 0.5f);
                Config.move_obj("leftside-lines", 4.19f, 0.27f, 1f);
                Config.z_rotate_local("leftside-lines", 38.45f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("leftside-lines", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                Debug.Log("now");
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                // rightside-lines and every following next part start at (-6.18, 0.53); only
                // leftside-lines used (-6.08, 0.63).
                Config._set_position("rightside-lines", -6.18f, 0.53f);
                Config.change_parent("rightside-lines", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("rightside-lines", true);
            }

            // Hands on to eleft.
            if (col.gameObject.name == "rightside-lines")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("rightside-lines");
                Config._set_position("rightside-lines", 3.7f, 0.5f);
                Config.move_obj("rightside-lines", 5.95f, 1.77f, 1f);
                Config.z_rotate_local("rightside-lines", 46.09f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("rightside-lines", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("eleft", -6.18f, 0.53f);
                Config.change_parent("eleft", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("eleft", true);
            }

            // Hands on to eright; the local z of 38.719 that eleft gets here is changed again by
            // the hammer step, which turns it to -6.56.
            if (col.gameObject.name == "eleft")
            {

                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("eleft");
                Config._set_position("eleft", 3.7f, 0.5f);
                Config.move_obj("eleft", 4.141695f, 1.0117f, 1f);
                Config.z_rotate_local("eleft", 38.719f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("eleft", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("eright", -6.18f, 0.53f);
                Config.change_parent("eright", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("eright", true);
            }

            // Hands on to ecenter; eright gets local z 38.719 here and -2.42 later from the hammer
            // step.
            if (col.gameObject.name == "eright")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("eright");
                Config._set_position("eright", 3.7f, 0.5f);
                Config.move_obj("eright", 5.379794f, 2f, 1f);
                Config.z_rotate_local("eright", 38.719f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("eright", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("ecenter", -6.18f, 0.53f);
                Config.change_parent("ecenter", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("ecenter", true);
            }

            // Hands on to elowerPart.
            if (col.gameObject.name == "ecenter")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("ecenter");
                Config._set_position("ecenter", 3.7f, 0.5f);
                Config.move_obj("ecenter", 4.45f, 1.75f, 1f);
                Config.z_rotate_local("ecenter", 38.45f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("ecenter", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("elowerPart", -6.18f, 0.53f);
                Config.change_parent("elowerPart", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("elowerPart", true);
            }

            // Hands on to esalancer, the last part.
            if (col.gameObject.name == "elowerPart")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("elowerPart");
                Config._set_position("elowerPart", 3.7f, 0.5f);
                Config.move_obj("elowerPart", 5.405303f, 0.6651837f, 1f);
                Config.z_rotate_local("elowerPart", 38.45f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("elowerPart", "GameObject");
                yield return new WaitForSeconds(0.5f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);
                Config.z_rotate("upper_part", -88f, 1f);
                Config.play_sound("robot sound (1)", 1);
                yield return new WaitForSeconds(1f);
                iTween.RotateTo(GameObject.Find("lower_part"), iTween.Hash("z", -60.74f, "islocal", true, "easeType", iTween.EaseType.linear, "time", 1f));
                yield return new WaitForSeconds(1f);
                Config._set_position("esalancer", -6.18f, 0.53f);
                Config.change_parent("esalancer", "lower_part");
                yield return new WaitForSeconds(0.5f);
                Config.z_rotate("upper_part", -42.2f, 1f);
                Config.play_sound("robot sound (2)", 1);
                yield return new WaitForSeconds(1f);
                Config.z_rotate("lower_part", -43.4f, 1f);
                yield return new WaitForSeconds(1.2f);
                Config.box_collider_bool("esalancer", true);
            }

            // Last part: no lower_part swing follows and no part collider is enabled; instead the
            // machine and tool objects slide in and hammer is switched on.
            if (col.gameObject.name == "esalancer")
            {
                Config.play_sound("metal_sound", 1);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colliding...");

                Config._destroy_drag("esalancer");
                Config._set_position("esalancer", 3.7f, 0.5f);
                Config.move_obj("esalancer", 5.32f, 3.26f, 1f);
                Config.z_rotate_local("esalancer", 38.45f, 1f);
                yield return new WaitForSeconds(1.5f);
                Config.change_parent("esalancer", "GameObject");
                yield return new WaitForSeconds(0.5f);

                // moving_machine goes first; 1 second later hammer, ranch_left and oil_btn move to
                // x -4.024738 while ranch, screw and plass move to x 4.04, each with 1 as the last
                // argument.
                Config.move_obj_x("moving_machine", -6.74f, 1f);
                yield return new WaitForSeconds(1f);
                Config.move_obj_x("hammer", -4.024738f, 1f);
                Config.move_obj_x("ranch_left", -4.024738f, 1f);
                Config.move_obj_x("oil_btn", -4.024738f, 1f);
                Config.move_obj_x("ranch", 4.04f, 1f);
                Config.move_obj_x("screw", 4.04f, 1f);
                Config.move_obj_x("plass", 4.04f, 1f);
                yield return new WaitForSeconds(1f);

                // Only hammer gets its animation and button turned on here; ranch_left, ranch and
                // screw are switched on later, one by each tool branch.
                Config.animation_bool("hammer", true);
                Config.btn_bool("hammer", true);

                // Because the script acts only on engine_collider, this call moves this very
                // trigger, to (-1.94, 0.89), so the tool steps below are detected at the new spot.
                Config._set_position("engine_collider", -1.94f, 0.89f);
                Config.play_sound("Clik_1 (1)", 1);
                Config.action_particle("Hit_03", 1);

            }

            // Hammer step: the tool wobbles while eleft tilts, is mirrored, wobbles while eright
            // tilts, then leaves, and ranch_left is switched on.
            if (col.gameObject.name == "hammer_tool")
            {
                Config._destroy_drag("hammer_tool");
                Config.box_collider_bool("hammer_tool", false);
                // Only bike_no 1 and 2 get a strike position here; for other values no placement
                // call is made.
                if(GameManager.Instance.bike_no==1)
                {
                Config._set_position("hammer_tool", -2.16f, 0.2f);

                }
                if(GameManager.Instance.bike_no==2)
                {
                Config._set_position("hammer_tool", -1.99f, -0.12f);

                }
                // With looptype pingpong, iTween swings the z angle to -6.71 and back every 0.2
                // seconds until the iTween.Stop two seconds later.
                iTween.RotateTo(GameObject.Find("hammer_tool"), iTween.Hash("z", -6.71f, "easeType", iTween.EaseType.linear, "looptype", "pingpong", "time", 0.2f));
                Config.play_sound("hammer (1)", 1);
                yield return new WaitForSeconds(1f);
                // After 1 second of hammering, eleft turns to local z -6.56, with 1 as the last
                // argument.
                Config.z_rotate_local("eleft", -6.56f, 1f);
                yield return new WaitForSeconds(1f);
                iTween.Stop(GameObject.Find("hammer_tool"));
                // The same clip name is passed with 0 once the swing stops, paired with the 1 that
                // started it.
                Config.play_sound("hammer (1)", 0);
            
                yield return new WaitForSeconds(1f);
                // Exit targets: bike_no 1, 3 and 4 share (2.8, -0.22) and 2 uses (2.59, -0.29);
                // any other value skips the move.
                if(GameManager.Instance.bike_no==1)
                    Config.move_obj("hammer_tool", 2.8f, -0.22f, 1f);
                if(GameManager.Instance.bike_no==2)
                    Config.move_obj("hammer_tool", 2.59f, -0.29f, 1f);
                if(GameManager.Instance.bike_no==3)
                    Config.move_obj("hammer_tool", 2.8f, -0.22f, 1f);
                if(GameManager.Instance.bike_no==4)
                    Config.move_obj("hammer_tool", 2.8f, -0.22f, 1f);

                yield return new WaitForSeconds(1f);
                // x is the negative of y at the same size 0.8141421, a mirror on x, with 0.2 as
                // the last argument, before the second swing toward z 5.9.
                Config.scale_obj("hammer_tool", -0.8141421f, 0.8141421f, 0.2f);
                yield return new WaitForSeconds(1f);

                Config.play_sound("hammer (1)", 1);
                iTween.RotateTo(GameObject.Find("hammer_tool"), iTween.Hash("z", 5.9f, "easeType", iTween.EaseType.linear, "looptype", "pingpong", "time", 0.2f));
                
                yield return new WaitForSeconds(1f);
                // eright's second tilt, to -2.42, happens while the second swing runs.
                Config.z_rotate_local("eright", -2.42f, 1f);
                yield return new WaitForSeconds(1f);
                iTween.Stop(GameObject.Find("hammer_tool"));
                // The tool leaves toward x 7.7 right after the swing stops.
                Config.move_obj_x("hammer_tool", 7.7f, 1f);

                Config.play_sound("hammer (1)", 0);
                yield return new WaitForSeconds(1f);


                // Turning on ranch_left's button and animation is the hand-off to the next tool.
                Config.btn_bool("ranch_left", true);
                Config.animation_bool("ranch_left", true);
            }

            // Wrench step: the tool is placed at (-1.23, 0.59), moved to (0.248, -0.13), animated
            // with sound for 3 seconds, then sent to (10.248, -0.13), and ranch is switched on.
            if (col.gameObject.name == "rench_tool")
            {
                Config._destroy_drag("rench_tool");
                Config.box_collider_bool("rench_tool", false);
                Config._set_position("rench_tool", -1.23f, 0.59f);

                Config.move_obj("rench_tool", 0.248f, -0.13f, 1f);
                yield return new WaitForSeconds(1f);
                // The animation starts only after the 1 second move, so it plays with the tool in
                // place.
                Config.animation_bool("rench_tool", true);
                

                Config.play_sound("wrench (1)", 1);
                yield return new WaitForSeconds(3f);
                Config.animation_bool("rench_tool", false);
                
                Config.play_sound("wrench (1)", 0);
                Config.move_obj("rench_tool", 10.248f, -0.13f, 1f);

                yield return new WaitForSeconds(1f);

                Config.animation_bool("ranch", true);

                Config.btn_bool("ranch", true);
            }

             // Same steps as rench_tool, going from (2.16, 0.89) to (0.261, -1.716), reusing the
             // exit target (10.248, -0.13) and ending by switching on screw.
             if (col.gameObject.name == "ranch_tool_right")
            {
                Config._destroy_drag("ranch_tool_right");
                Config.box_collider_bool("ranch_tool_right", false);

                Config._set_position("ranch_tool_right", 2.16f, 0.89f);
                Config.move_obj("ranch_tool_right", 0.261f, -1.716f, 1f);
                yield return new WaitForSeconds(1f);
                Config.animation_bool("ranch_tool_right", true);

                Config.play_sound("wrench (1)", 1);
                yield return new WaitForSeconds(3f);
                Config.animation_bool("ranch_tool_right", false);

                Config.play_sound("wrench (1)", 0);
                Config.move_obj("ranch_tool_right", 10.248f, -0.13f, 1f);

                yield return new WaitForSeconds(1f);

                Config.animation_bool("screw", true);

                Config.btn_bool("screw", true);


            }

            // Unlike the other tools this step plays no animation: it hides the hand (1) hint,
            // places nuts and three screw_nut objects, slides in screw_tool and makes it
            // collidable.
            if (col.gameObject.name == "nuts")
            {

                Config.animation_bool("hand (1)", false);
                Config.sprite_renderer_bool("hand (1)", false);


                Config._destroy_drag("nuts");
                Config.box_collider_bool("nuts", false);

                Config._set_position("nuts", 1.34f, -1.13f);
                Config._set_position("screw_nut (1)", 0f, -1.530958f);
                Config._set_position("screw_nut (2)", -4.87246f, 0f);
                Config._set_position("screw_nut (3)", -4.86795f, -1.562524f);

                yield return new  WaitForSeconds(1f);
                Config.move_obj_x("screw_tool", 2.57f , 1f);
                yield return new WaitForSeconds(1f);
                // screw_tool's collider is enabled only after its 1 second slide, so it cannot set
                // off this trigger while still moving in.
                Config.box_collider_bool("screw_tool", true);

            

                 // This trigger is moved again, to (-1.864, 0.59), for the screw_tool step.
                 Config._set_position("engine_collider", -1.864f, 0.59f);

             
            }

            // Screw step: four stops at (2.045, -1.819), (2.026, -2.512), (-0.091, -2.512) and
            // (-0.091, -1.809); the first three get 3 seconds of animation each, the last only a 3
            // second wait.
            if (col.gameObject.name == "screw_tool")
            {
                Config._destroy_drag("screw_tool");
                Config.box_collider_bool("screw_tool", false);

                Config._set_position("screw_tool", 2.586f, -0.337f);
                
                yield return new WaitForSeconds(0.5f);
                Config.move_obj("screw_tool", 2.045f, -1.819f, 1f);

                // No wait separates the move from the animation, so here the animation starts
                // while the tool is still moving, unlike the wrench steps.
                Config.animation_bool("screw_tool", true);

                Config.play_sound("skrew (1)", 1);
                yield return new WaitForSeconds(3f);
                Config.animation_bool("screw_tool", false);
                // Sound plays only for the first burst; the next two bursts are silent.
                Config.play_sound("skrew (1)", 0);

                // Each hop takes 0.7 seconds, and the matching 0.7 second wait lets it finish
                // before the next 3 second burst.
                Config.move_obj("screw_tool", 2.026f, -2.512f, 0.7f);
                yield return new WaitForSeconds(0.7f);
                Config.animation_bool("screw_tool", true);
                yield return new WaitForSeconds(3f);
                Config.animation_bool("screw_tool", false);

                Config.move_obj("screw_tool", -0.091f, -2.512f, 0.7f);
                
                yield return new WaitForSeconds(0.7f);
                Config.animation_bool("screw_tool", true);
                yield return new WaitForSeconds(3f);
                Config.animation_bool("screw_tool", false);
               
                Config.move_obj("screw_tool", -0.091f, -1.809f, 0.7f);
                yield return new WaitForSeconds(3f);
                // Closing: screw_tool leaves toward x 10, then next slides to x 3.96 with the Gud
                // particle and sound.
                Config.move_obj_x("screw_tool", 10f, 1f);
                yield return new WaitForSeconds(1f);
                Config.move_obj_x("next", 3.96f, 1f);
                Config.play_sound("particles_3 (1)", 1);
                Config.action_particle("Gud", 1);

            }


        }
    }
}
