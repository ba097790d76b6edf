/*
 * Counts the time any collider spends inside the zone, without resetting on exit; past 5 s it
 * shows a low-altitude warning, and past 30 s it shows the fail panel and pauses.
 */
using UnityEngine;

public class trigerlowalitude : MonoBehaviour
{
    public float timeralitude;
    void Start()
    {
        
    }

    void OnTriggerStay(Collider col)
    {
        timeralitude += Time.deltaTime;
        
            if (timeralitude > 5)
            {
                Debug.Log("Low Altitude stay");
                Gamemanagermain.Instance.lowalitude.SetActive(true);

            }
        // Both checks run in the same call, so after 30 s the warning is set active and then
        // immediately hidden.
        if (timeralitude> 30)
        {
            Debug.Log("level fail alitude");
                Gamemanagermain.Instance.levelfailpanel.SetActive(true);
                Gamemanagermain.Instance.lowalitude.SetActive(false);
                Time.timeScale = 0;
        }
        
    }
    void OnTriggerExit(Collider col)
    {
        if(col.gameObject.tag == "Playertest")
        {
            Debug.Log("Low Altitude exxxiitt");
            Gamemanagermain.Instance.lowalitude.SetActive(false);
        }
    }
    void Update()
    {
        
    }
}
