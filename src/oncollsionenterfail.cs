/*
 * Fails the level when an enemy-tagged collider enters the trigger, plays a clip, and latches so
 * later enemy hits do nothing.
 */
using UnityEngine;

public class oncollsionenterfail : MonoBehaviour
{
    public AudioClip planeairportnear;
    public AudioSource planesource;



    /// <summary>
    /// Stays true after the first enemy hit, blocking repeat failures.
    /// </summary>
    bool isadshow;
    void Start()
    {
        
    }
    void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag == "enemy" && isadshow ==false)
        {
            Gamemanagermain.Instance.onlevelfail();
            planesource.clip = planeairportnear;
            planesource.Play();
            isadshow = true;
        }
    }
    void Update()
    {
        
    }
}
