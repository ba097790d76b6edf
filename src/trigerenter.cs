/*
 * Logs when a Playertest-tagged collider enters or leaves this trigger; at start it shows
 * Redobject and hides greenobject, and nothing here switches them later.
 */
using UnityEngine;

public class trigerenter : MonoBehaviour
{
    public GameObject Redobject;
    public GameObject greenobject;
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
            Debug.Log("Player exit");
        }

    }
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
            Debug.Log("Player enter in trigger");
        }
    }
        
    void Start()
    {
        Redobject.SetActive(true);
        greenobject.SetActive(false);
    }
    void Update()
    {
        
    }
}
