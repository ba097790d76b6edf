/*
 * Main menu handlers: play loads the LevelsMenu scene, and Escape toggles a quit panel that pauses
 * and mutes while open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Mainmenu : MonoBehaviour {
	public GameObject quitpanel;

	public void OnPlay ()
	{
		SceneManager.LoadScene ("LevelsMenu");
	}
	public void onyes()
	{
		Application.Quit ();
	}
	public void onno()
	{
		quitpanel.SetActive (false);
		Time.timeScale = 1;
			AudioListener.volume = 1;
	}
	public void onrateus()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=com.example.flightgame");
	}
	public void more (){
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	void Start()
	{
		AdsManager.Instance.hideBanner ();
		AdsManager.Instance.hideBannerD ();
		AdsManager.Instance.showBanner ();
	}
	void Update()
	{
		// The first press opens the panel through quit; a press while it is open closes it and
		// restores time and sound.
		if (Input.GetKeyDown (KeyCode.Escape) && !quitpanel.activeSelf)
		{
			quit ();
		} else if( Input.GetKeyDown (KeyCode.Escape) && quitpanel.activeSelf )
		{
			quitpanel.SetActive (false);
			Time.timeScale = 1;
				AudioListener.volume = 1;
		}
	}
	public void quit()
	{
		// The ad call is skipped when the Removeads preference is set.
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.Levelquit ();
		}
		quitpanel.SetActive (true);
		Time.timeScale = 0;
			AudioListener.volume = 0;
	}
}
