/*
 * Completes the level once a Playertest collider lingers; time accrues for any collider staying
 * inside and is never reset.
 */
using UnityEngine;

public class trigerlevelcomplte : MonoBehaviour
{
    public float timerlvlcomp;
    void Start()
    {
        
    }

    void OnTriggerStay(Collider col)
    {
        timerlvlcomp += Time.deltaTime;
        // After 35 s of accumulated stay, the panel check lets completion fire once, and timeScale
        // 0 then pauses the game.
        if (timerlvlcomp > 35)
        {
            if (col.gameObject.tag == "Playertest")
            {
                if (Gamemanagermain.Instance.levelcompletepanel.activeSelf == false)
                {
                     Gamemanagermain.Instance.onlevelcomplete();
                    Gamemanagermain.Instance.levelcompletepanel.SetActive(true);
                    Time.timeScale = 0;
                }
            }

        }
    }
    void Update()
    {
        
    }
}
