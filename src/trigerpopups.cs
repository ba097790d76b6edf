/*
 * Shows tilt-back and throttle prompts for five seconds after Start, then hides them via Invoke;
 * engine particles are turned off at start and again when Playertest enters.
 */
using UnityEngine;
using UnityEngine.UI;

public class trigerpopups : MonoBehaviour
{
    void Start()
    {
        Gamemanagermain.Instance.tiltbackimgtxt.SetActive(true);
        Gamemanagermain.Instance.trottlehandupsimg.SetActive(true);
        // stop is called by name through Invoke, so renaming it breaks the delayed hide.
        Invoke("stop", 5);
        Gamemanagermain.Instance.particlesengine.SetActive(false);
    }
    void stop()
    {
        Gamemanagermain.Instance.tiltbackimgtxt.SetActive(false);
        Gamemanagermain.Instance.trottlehandupsimg.SetActive(false);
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
            Gamemanagermain.Instance.particlesengine.SetActive(false);
            Debug.Log("triger popup is enter");

        }
}
    void Update()
    {
        
    }
}
