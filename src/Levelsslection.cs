/*
 * Drives the level-select scene: a carousel of planes and a grid of level buttons whose locks
 * follow the saved Unlocked count. The static LevelSelected and currentplane fields carry the
 * player's choice into the level scene, where Gamemanagermain reads them. next and prev cycle the
 * plane and set Lockimage, and Update then uses Lockimage to decide whether the select button or
 * the locked-plane preview and reward button are shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Levelsslection : MonoBehaviour {

	private static Levelsslection instance;
	bool shownbtn;
	public GameObject Lockimage;
	public GameObject rewardbtn;

	/// <summary>
	/// Static, so the value survives the scene load done in ButtonClick.
	/// </summary>
	public  static int LevelSelected;
	public static int currentplane;
	public GameObject plane1;
	public GameObject plane2;
	public GameObject[] Panels;
	public GameObject[] Planes;
	public GameObject loadinglevelsscren;
	[SerializeField]
	GameObject[] LockedeBtn;
	public GameObject slectbtn;

	public static Levelsslection Instance {
		get { return instance; }
	}

	// Use this for initialization
	void Awake(){
		instance = this;
	}
	void Start () {
		currentplane = 0;
		shownbtn = false;
		// Entering this scene clears any plane unlock stored under playPlane.
		PlayerPrefs.SetInt ("playPlane", 0);
		for (int i = 0; i < Planes.Length; i++) {
			if (i == 0) {
				Planes [i].SetActive (true);
			} else {
				Planes [i].SetActive (false);
			}
		}
		Panels [0].SetActive (true);

		loadinglevelsscren.SetActive (false);


		// Lock button k-1 is hidden once Unlocked reaches k, so Unlocked 3 hides buttons 0 to 2
		// and leaves the rest locked.
		if (PlayerPrefs.GetInt ("Unlocked") >= 1) {
			LockedeBtn [0].SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("Unlocked") >= 2) {
			LockedeBtn [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Unlocked") >= 3) {
			LockedeBtn [2].SetActive (false);
		} if (PlayerPrefs.GetInt ("Unlocked") >= 4) {
			LockedeBtn [3].SetActive (false);
		} if (PlayerPrefs.GetInt ("Unlocked") >= 5) {
			LockedeBtn [4].SetActive (false);
		} if (PlayerPrefs.GetInt ("Unlocked") >= 6) {
			LockedeBtn [5].SetActive (false);
		} if (PlayerPrefs.GetInt ("Unlocked") >= 7) {
			LockedeBtn [6].SetActive (false);
		} if (PlayerPrefs.GetInt ("Unlocked") >= 8) {
			LockedeBtn [7].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 9) {
			LockedeBtn [8].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 10) {
			LockedeBtn [9].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 11) {
			LockedeBtn [10].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 12) {
			LockedeBtn [11].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 13) {
			LockedeBtn [12].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 14) {
			LockedeBtn [13].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 15) {
			LockedeBtn [14].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 16) {
			LockedeBtn [15].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 17) {
			LockedeBtn [16].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 18) {
			LockedeBtn [17].SetActive (false);
		}if (PlayerPrefs.GetInt ("Unlocked") >= 19) {
			LockedeBtn [18].SetActive (false);
		}
	}
	public void ButtonClick(int level)
	{
		// Stored before the load so the level scene can read it.
		LevelSelected = level;
		loadinglevelsscren.SetActive (true);
		Application.LoadLevel(3);
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.ShowInterstitail ();
		}
	}
	public void bckbtnlvl()
	{
		Panels [0].SetActive (true);
		Panels [1].SetActive (false);
		AdsManager.Instance.hideBannerD ();
		AdsManager.Instance.showBanner ();
	}
	public void next()
	{
		// Wraps from the last plane back to plane 0.
		if (currentplane >= Planes.Length-1) {
			currentplane = 0;
		} else {
			currentplane++;
		}
		for (int i = 0; i < Planes.Length; i++) {
			if (i == currentplane) {

				Planes [i].SetActive (true);
			} else {
				Planes [i].SetActive (false);
			}
		}
		// Plane 1 opens at Unlocked 5 and plane 2 at 10, or either one when playPlane is 1; plane
		// 0 is handled in Update.
		if (currentplane == 1) {
			if (PlayerPrefs.GetInt ("Unlocked") >= 5 ||PlayerPrefs.GetInt ("playPlane", 0) == 1)
			{
				Lockimage.SetActive (false);
			} else {
				Lockimage.SetActive (true);
			}
		} else if(currentplane == 2) {
			if (PlayerPrefs.GetInt ("Unlocked") >= 10 ||PlayerPrefs.GetInt ("playPlane", 0) == 1)
			{
				Lockimage.SetActive (false);
			} else {
				Lockimage.SetActive (true);
			}
		}
	}
	public void prev()
	{
		if (currentplane == 0) {
			// Wraps from plane 0 to plane 2, the highest index this class gives a lock rule.
			currentplane = 2;
		} else {
			currentplane--;
		}
		for (int i = 0; i < Planes.Length; i++) {
			if (i == currentplane) {

				Planes [i].SetActive (true);
			} else {
				Planes [i].SetActive (false);
			}
		}
		if (currentplane == 1) {
			if (PlayerPrefs.GetInt ("Unlocked") >= 5 || PlayerPrefs.GetInt ("playPlane", 0) == 1)
			{
				Lockimage.SetActive (false);
			} else {
				Lockimage.SetActive (true);
			}
		} else if(currentplane == 2) {
			if (PlayerPrefs.GetInt ("Unlocked") >= 10 ||PlayerPrefs.GetInt ("playPlane", 0) == 1)
			{
				Lockimage.SetActive (false);
			} else {
				Lockimage.SetActive (true);
			}
		}
	}
	public void selectbtn()
	{
		AdsManager.Instance.hideBanner ();
		AdsManager.Instance.showBannerD ();
		Panels [1].SetActive (true);
		Panels [0].SetActive (false);
	}
	public void back()
	{
		Application.LoadLevel (1);
		Time.timeScale = 1;
	}
	// Update is called once per frame
	void Update () {
		print (PlayerPrefs.GetInt ("Unlocked"));
		print (PlayerPrefs.GetInt ("playPlane", 0));
		// The reward button needs both a locked plane, as shownbtn is set below from Lockimage,
		// and an ad reported ready.
		if (shownbtn) {
			if (Advertisement.IsReady ()) {
				rewardbtn.SetActive (true);

			} else
				rewardbtn.SetActive (false);
		} else
			rewardbtn.SetActive (false);
		
		print ("currentplane  "+currentplane);
		if(currentplane == 0)
		{
			Lockimage.SetActive (false);	
		} 
		// Lockimage set by next or prev decides which of the select button and locked-plane
		// previews is visible every frame.
		if (Lockimage.activeSelf) {
			shownbtn = true;
			slectbtn.SetActive (false);
			if (currentplane == 1) {
				
				plane1.SetActive (true);
				plane2.SetActive (false);
			} else if (currentplane == 2) {
				plane1.SetActive (false);
				plane2.SetActive (true);
			}
		} else {
			slectbtn.SetActive (true);
			shownbtn = false;
			plane1.SetActive (false);
			plane2.SetActive (false);
		}
	}
	public void callrewared()
	{
		AdsManager.Instance.rewardedairplane ();
	}
}
