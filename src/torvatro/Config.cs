/*
 * Static helpers that look up a scene object by name with GameObject.Find on every call, then
 * toggle one of its components or start an iTween move, scale or rotation. GameObject.Find returns
 * only active objects, so the target must be active when a helper is called. The move helpers pass
 * islocal, so positions are in the parent's space; easing is linear and time is in seconds.
 */
using UnityEngine;

namespace torvatro
{
	public class Config : MonoBehaviour
	{

		public static void animation_bool(string ob, bool flag)
		{
			GameObject.Find (ob).GetComponent<Animator> ().enabled = flag;
		}

		public static void box_collider_bool(string ob, bool flag)
		{
			GameObject.Find (ob).GetComponent<BoxCollider> ().enabled = flag;
		}

		public static void btn_bool(string ob, bool flag)
		{

			GameObject.Find (ob).GetComponent<tk2dButton> ().enabled = flag;
		}

		public static void move_obj(string ob, float x , float y , float time)
		{
			// Tweens x and y together; z stays as it is because it is not in the hash.
			iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x, "y", y , "easeType", iTween.EaseType.linear, "time", time , "islocal" , true));


		}

		public static void move_obj_loop(string ob, float x , float y , float time)
		{
			// looptype loop restarts the tween from its start position each time it ends, so it
			// repeats forever.
			iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x, "y", y , "easeType", iTween.EaseType.linear, "time", time , "islocal" , true , "looptype" , "loop"));


		}


		public static void move_obj_y(string ob , float y , float time)
		{
			iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("y", y , "easeType", iTween.EaseType.linear, "time", time , "islocal" , true));



		}


		public static void move_obj_x(string ob , float x , float time)
		{
			iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x , "easeType", iTween.EaseType.linear, "time", time , "islocal" , true));



		}
		public static void move_gameObject(GameObject ob , float x , float y  , float time)
		{
			iTween.MoveTo (ob, iTween.Hash ("x", x, "y", y , "easeType", iTween.EaseType.linear, "time", time , "islocal" , true));
				


		}

		public static void scale_obj_y(string ob , float y , float time)
		{
			// ScaleTo has no islocal here; only the y scale changes.
			iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("y", y, "easeType", iTween.EaseType.linear, "time", time));

		}

		public static void scale_obj(string ob , float x ,float y , float time)
		{
			iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("x" , x ,"y", y, "easeType", iTween.EaseType.linear, "time", time));

		}

		public static void scale_obj_loop(string ob , float x ,float y , float time)
		{
			iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("x" , x ,"y", y, "easeType", iTween.EaseType.linear, "time", time , "looptype", "loop"));

		}

		public static void change_parent(string ob ,string parent)
		{

			// Assigning transform.parent keeps the world position, so the object's local position
			// changes to match the new parent.
			GameObject.Find (ob).transform.parent = GameObject.Find (parent).transform;
		}



		public static void z_rotate(string ob ,float rotate_z, float time)
		{
			// Rotates in world space, unlike z_rotate_local below, which passes islocal.
			iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z" , rotate_z,"easeType", iTween.EaseType.linear, "time", time));

		}

		public static void sprite_renderer_bool(string ob,bool flag)
		{
			GameObject.Find (ob).GetComponent<SpriteRenderer> ().enabled = flag;
		}

		public static void action_particle(string ob,int i)
		{
			// Only 1 plays and only 0 stops; any other value does nothing.
			if (i == 1) {
				GameObject.Find (ob).GetComponent<ParticleSystem> ().Play ();
			}
			if (i == 0) {
				GameObject.Find (ob).GetComponent<ParticleSystem> ().Stop ();
			}
				
		}


		/// <summary>
		/// Here any value other than 1 stops the sound, unlike action_particle. With no value it plays.
		/// </summary>
		public static void play_sound(string ob ,int i = 1)
		{
			if (i == 1) {
				GameObject.Find (ob).GetComponent<AudioSource> ().Play ();
			} else {
				GameObject.Find (ob).GetComponent<AudioSource> ().Stop ();
			}
		}

		public static void add_drag(string ob)
		{
			// AddComponent adds another Drag_Game3 on each call, so calling this twice leaves two
			// on the object.
			GameObject.Find (ob).AddComponent<Drag_Game3> ();
		}

		public static void _destroy_drag(string ob)
		{
			// Removes only the first Drag_Game3 that GetComponent finds.
			Destroy (GameObject.Find (ob).GetComponent<Drag_Game3> ());
		}

		public static void _set_position(string ob , float x , float y )
		{
			// The Vector2 converts to a Vector3 with z set to 0, so any local z is reset.
			GameObject.Find (ob).transform.localPosition = new Vector2(x,y);
		}

		public static void _change_sprite(string ob , Sprite sp)
		{
			GameObject.Find (ob).GetComponent<SpriteRenderer> ().sprite = sp;
		}

		public static void z_rotate_local(string ob ,float rotate_z, float time)
		{
			iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z" , rotate_z,"easeType", iTween.EaseType.linear, "time", time ,"islocal" , true ));

		}


		public static void z_rotate_local_pingpong(string ob ,float rotate_z, float time)
		{
			// pingpong swings to rotate_z and back, repeating forever.
			iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z" , rotate_z,"easeType", iTween.EaseType.linear, "time", time ,"islocal" , true ,"looptype" , "pingpong"));

		}


		public static void _change_layer(string ob  , int order)
		{
			// A higher sortingOrder draws in front within the same sorting layer.
			GameObject.Find (ob).GetComponent<SpriteRenderer> ().sortingOrder = order;
		}
}
}
