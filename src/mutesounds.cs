/*
 * Toggles global audio between silence and full volume, stores the choice in PlayerPrefs under the
 * Sound key, and shows the button object that matches the current state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class mutesounds : MonoBehaviour
{

    public bool muted;

    public GameObject muteButton;
    public GameObject enableButton;

    // Use this for initialization
    void Start()
    {

        // With no saved value neither branch runs, so listener volume and button visibility stay
        // as set in the scene.
        if (PlayerPrefs.GetString("Sound") == "muted")
        {
            AudioListener.volume = 0;
            muteButton.SetActive(true);
            enableButton.SetActive(false);

        }
        if (PlayerPrefs.GetString("Sound") == "enabled")
        {
            AudioListener.volume = 1;
            muteButton.SetActive(false);
            enableButton.SetActive(true);
        }

        // Any stored value other than muted, including no value at all, leaves muted false, so the
        // first click mutes.
        muted = PlayerPrefs.GetString("Sound") == "muted";

    }
    public void onClick()
    {
        if (!muted)
        {
            muteButton.SetActive(true);
            enableButton.SetActive(false);

            AudioListener.volume = 0;
            muted = true;
            // Saving here lets Start restore the same state on the next launch.
            PlayerPrefs.SetString("Sound", "muted");
        }
        else
        {
            muteButton.SetActive(false);
            enableButton.SetActive(true);

            AudioListener.volume = 1;
            muted = false;
            PlayerPrefs.SetString("Sound", "enabled");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
