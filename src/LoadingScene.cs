using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// The loading screen between games. Callers set SceneNumber and load this scene; it shows an
/// interstitial, waits two seconds and opens that build index. The game opens here with 100,
/// the hub.
/// </summary>
public class LoadingScene : MonoBehaviour
{
	public static int SceneNumber = 100;

	IEnumerator Start ()
	{
		AdsManager.instance.show_interstatial ();
		yield return new WaitForSeconds (2);
		SceneManager.LoadScene (SceneNumber);
	}
}
