/*
 * Shows the hit-waypoints text when anything enters the trigger, but hides it only when a
 * Playertest-tagged collider leaves.
 */
using UnityEngine;

public class trigerrhitt : MonoBehaviour
{
    void Start()
    {
        
    }
    void OnTriggerEnter(Collider col)
    {
            Gamemanagermain.Instance.hitwaypointstxt.SetActive(true);
    }
    void OnTriggerExit(Collider col)
    {
        if(col.gameObject.tag == "Playertest")
        {
        Gamemanagermain.Instance.hitwaypointstxt.SetActive(false);
            Debug.Log("hit hit");
        }
    }
    void Update()
    {
        
    }
}
