using UnityEngine;

/// <summary>
/// The one shared store of the game's progress. It lives on its own object that survives scene
/// loads, so the counts set in one scene are read in the next.
/// </summary>
public class GameManager : MonoBehaviour
{
	static GameManager instance;

	public static GameManager Instance {
		get {
			if (!instance) {
				GameObject holder = new GameObject ("GameManager");
				DontDestroyOnLoad (holder);
				instance = holder.AddComponent<GameManager> ();
			}
			return instance;
		}
	}

	// The home button sends the player back to bike 1.
	public int bike_no = 1;
	public int carCount, tyreCount, stickerCount, hooterCount, showerCount;
	public int paneltyrecount, panelstickercount, panelhootercount, panelcolorcount;
	public int count, hooterPage, stickerPage, tyrePage, tyresInflated, pumpMoves, bcount, dtcount;
	public int bigcount, smallcount, watercount, staincount, shinecount, paintcount, shinecount1, paintcount1;
	public int soapcount, dentcount, scratchcount, deco;
	public bool used1;
	public Vector3 is_old_position;
}
