/*
 * Runs a single level: it shows the plane chosen on the level-select screen, counts a time limit
 * down, and drives the fail, pause, quit and complete panels. Awake publishes the component
 * through the static Instance, and Start reads the static selection fields of Levelsslection. The
 * countdown only runs after playbtninstrct sets timeplay; Update then shows the remaining time
 * through GetTimeString and calls onlevelfail once when it reaches zero. Panels that stop play set
 * Time.timeScale to 0 and mute the AudioListener, and the handlers that resume or leave set both
 * back to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gamemanagermain: MonoBehaviour {

	/// <summary>
	/// Overwritten by each Awake, so Instance points at the most recently awakened manager.
	/// </summary>
	private static Gamemanagermain instance;
	public GameObject[] Planes;
	/// <summary>
	/// Remaining seconds, set in the inspector, read as a float and truncated to whole seconds only
	/// for display.
	/// </summary>
	public float timermain;
	string timeString;
	public Text timermaintext;
	public GameObject popupone;
	public Animator anim;
	public GameObject particlesengine;
	public GameObject particlefire;
	public GameObject controlpanel;
	public GameObject leveloneobjects;
	public GameObject leveltwoobjects;
	public GameObject levelthreeobjects;
	public GameObject levelfourobjects;
	public GameObject levelfiveobjects;
	public GameObject levelssixobjects;
	public GameObject levelssevenobjects;
	public GameObject levelseightobjects;
	public GameObject levelsnineobjects;
	public GameObject levelstenobjects;
	public GameObject levelselevenobjects;
	public GameObject levelstwelveobjects;
	public GameObject levelsthirteenobjects;
	public GameObject levelsfourteenobjects;
	public GameObject levelsfifteenobjects;
	public GameObject levelssixteenobjects;
	public GameObject levelsseventeenobjects;
	public GameObject levelseightteenobjects;
	public GameObject levelsnineteenobjects;
	public GameObject levelstwentyteenobjects;
	public GameObject AeroplanePrefab;
	public GameObject Startpanelinstrctn;
	public GameObject levelfailpanel;
	public GameObject levelcompletepanel;
	public GameObject pausepanel;
	public GameObject quitpanel;
	public GameObject trottleupimgtxt;
	public GameObject speedslowimgtxt;
	public GameObject hitwaypointstxt;
	public GameObject tiltbackimgtxt;
	public GameObject brakeholdtxt;
	public GameObject trotlespeedupimg;
	public GameObject trottlehandupsimg;
	public GameObject lowalitude;
	public GameObject levelcomplteobject;
	public AudioClip airportsound;
	public AudioSource airportnew;
	public GameObject planeone;
	public GameObject planetwo;
	public GameObject camraone;
	public GameObject camratwo;
	public GameObject loadingscreengm;
	Scrollbar bar;
	/// <summary>
	/// Latch that stops Update from calling onlevelfail again on every later frame once time has
	/// run out.
	/// </summary>
	bool isadshow;
	bool timeplay;
	public static Gamemanagermain Instance {
		get { return instance; }
	}
	// Use this for initialization
	void Awake(){
		instance = this;
	}
	void Start () {
		timeplay = false;
		AdsManager.Instance.hideBanner ();
		AdsManager.Instance.hideBannerD ();
		AdsManager.Instance.showBannerD ();
		bar = gameObject.GetComponent<Scrollbar> ();
		anim = Startpanelinstrctn.GetComponent<Animator> ();
		// Two entries stay active per plane choice, for example currentplane 1 enables Planes[1]
		// and Planes[4] and disables all others.
		for (int i = 0; i < Planes.Length; i++) {
			if (i == Levelsslection.currentplane || i == Levelsslection.currentplane + 3) {
				Planes [i].SetActive (true);
				print ("called?");
			} else {
				Planes [i].SetActive (false);
				print ("called?");
			}
		}


		levelfailpanel.SetActive (false);

		if (Levelsslection.LevelSelected >= 1 || Levelsslection.LevelSelected <= 20)
		{
			print ("level slected jnb");
			Startpanelinstrctn.SetActive (true);
			Time.timeScale = 1;
		}
			
	}
	public void playbtninstrct(){
		timeplay = true;
		anim.Play("swipout");
		// The 1.2 second delay lets the swipe-out animation play before the panel is hidden;
		// Invoke counts scaled time, so it waits while timeScale is 0.
		Invoke ("panelfalse",1.2f);
		airportnew.Play ();
		controlpanel.SetActive (true);
		Time.timeScale = 1;

	}
	void panelfalse()
	{
		Startpanelinstrctn.SetActive (false);
	}
	public void onbackbtninxtrct(){
		Application.LoadLevel(2);
		Time.timeScale = 1;
	}
		/// <summary>
		/// Shown by Update when time runs out; when the Removeads preference is 0 it also triggers
		/// the ad manager's fail call and swaps the banners.
		/// </summary>
		public void onlevelfail(){
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.levelfailed ();
			AdsManager.Instance.hideBannerD ();
			AdsManager.Instance.showBanner ();
		}
		levelfailpanel.SetActive (true);
		// Because Update subtracts the scaled Time.deltaTime, a timeScale of 0 also freezes the
		// countdown.
		Time.timeScale = 0f;	
			AudioListener.volume = 0;
	}
	public void onRestart(){
		levelfailpanel.SetActive (false);
		Application.LoadLevel(Application.loadedLevel);
			AudioListener.volume = 1;
		Time.timeScale = 1f;


	}
	public void onrestartlvlfail(){
		levelfailpanel.SetActive (false);
		Application.LoadLevel(3);
		Time.timeScale = 1f;
			AudioListener.volume = 1;
	}
	public void onRestartpausepanel(){
		levelfailpanel.SetActive (false);
		Time.timeScale = 1f;
			AudioListener.volume = 1;
	}
	public void onmainmenu(){
		AdsManager.Instance.ShowInterstitail ();
	   Application.LoadLevel (1); 
		Time.timeScale = 1f;
			AudioListener.volume = 1;
	}
	public void onnextlevel(){
		Application.LoadLevel (2);
		Time.timeScale = 1;
	}
	public void onpause(){
		pausepanel.SetActive (true);
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.Levelpaused ();
			AdsManager.Instance.hideBannerD ();
			AdsManager.Instance.showBanner ();
		}
		// Freezing time here also holds timermain until onresume sets timeScale back to 1.
		Time.timeScale = 0f;
		AudioListener.volume = 0;
	}
	public void onresume(){
		pausepanel.SetActive (false);
		Time.timeScale = 1f;
		AdsManager.Instance.hideBanner ();
		AdsManager.Instance.showBannerD ();
			AudioListener.volume = 1;
	}
	public void onquit(){
		quitpanel.SetActive (true);
		Time.timeScale = 0;
	}
	public void onyes(){
		Application.Quit ();
	}
	public void onno(){
			Time.timeScale = 1f;
			AudioListener.volume = 1;
		quitpanel.SetActive (false);
	}
	public void onlevelcomplete(){
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.Levelcomplete ();
			AdsManager.Instance.hideBannerD ();
			AdsManager.Instance.showBanner ();
		}

		// Progress only moves when the finished level is the next one, for example Unlocked 3 and
		// level 4 gives Unlocked 4, while replaying level 2 changes nothing.
		if (Levelsslection.LevelSelected == PlayerPrefs.GetInt ("Unlocked", 0) + 1) {
			PlayerPrefs.SetInt ("Unlocked", PlayerPrefs.GetInt ("Unlocked", 0) + 1);
		
		}
	}
	public void onrateus(){
	}
	/// <summary>
	/// Pads each part to two digits, for example 125 gives 2 minutes and 5 seconds, "02:05", and
	/// 615 gives "10:15".
	/// </summary>
	public string GetTimeString(int timeTkn) {
	
		int mins = timeTkn / 60;
		int secs = timeTkn % 60;
		if(secs < 10 && mins < 10)
		{
			timeString = "0" + mins.ToString() + ":0" + secs.ToString();  // to print 05:09 format if both values are single digits
		}
		else if (secs > 9  && mins < 10 )
		{
			timeString = "0" + mins.ToString() + ":" + secs.ToString();  // to print 05:45 format if single-digit for remain time is single digit
		}
		else if (secs < 10  && mins > 9)
		{

			timeString = mins.ToString() +":0"+ secs.ToString();  // to print 16:09 format if single-digit for minutes is with two-digit
		}
		else
		{
			timeString = mins.ToString() + ":" + secs.ToString();  // to print 18:43 format if secs and mins both are with 2 digits
		}
		return timeString;
	}
	public void ontimerstop()
	{
		timermain = 0;
	}
	// Update is called once per frame
	void Update () {
		if (timeplay) {
			timermain -= Time.deltaTime;
		}
		timermaintext.text=string.Format("{00:00}",timermain);
		timermaintext.text = GetTimeString((int)timermain);
// Compares the float, so 0.4 seconds left still shows "00:00" for a few frames before the fail
// fires.
if (timermain <= 0 && !isadshow) {
				onlevelfail ();
				ontimerstop ();
				isadshow = true;

	}
}
}
