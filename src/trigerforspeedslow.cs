/*
 * Speed-slow zone: when Playertest enters, it plays a clip and shows the manager's speed-slow
 * prompt and engine particles; leaving hides only the prompt, so the particles stay on.
 */
using UnityEngine;

public class trigerforspeedslow : MonoBehaviour
{
    public float timerspeed;

    public GameObject[] cubes;

    public AudioClip planeairportnear;
    public AudioSource planesource;

    void Start()
    {
        Gamemanagermain.Instance.speedslowimgtxt.SetActive(false);
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
            planesource.clip = planeairportnear;
            planesource.Play();
            Gamemanagermain.Instance.speedslowimgtxt.SetActive(true);
            Gamemanagermain.Instance.particlesengine.SetActive(true);

            print("speed slow kero");
        }
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
            Gamemanagermain.Instance.speedslowimgtxt.SetActive(false);
        }
    }
    void Update()
    {
        // Re-queries all cube-tagged objects every frame, so the array mirrors the current scene.
        cubes = GameObject.FindGameObjectsWithTag("cube");
    }
}
