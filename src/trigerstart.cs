/*
 * Start zone: when Playertest enters, it hides the throttle speed-up prompt, turns on engine
 * particles and plays the assigned clip; exiting does nothing.
 */
using UnityEngine;

public class trigerstart : MonoBehaviour
{
    public AudioClip planeairportnear;
    public AudioSource planesource;
    void Start()
    {
        
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
        }
    }
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
             Gamemanagermain.Instance.trotlespeedupimg.SetActive(false);
            Gamemanagermain.Instance.particlesengine.SetActive(true);
            // Replaces the source's current clip before playing.
            planesource.clip = planeairportnear;
            planesource.Play();
        }
    }
    void Update()
    {
        
    }
}
