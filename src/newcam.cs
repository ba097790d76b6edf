/*
 * Timed camera sequence: hides cam, sets lerp_cam stage 1, stage 2 three seconds later, then one
 * second after that re-enables cam and disables itself.
 */
using UnityEngine;

public class newcam : MonoBehaviour
{
    public GameObject cam;
    // Start is called before the first frame update
    void Start()
    {
        cam.SetActive(false);
        lerp_cam.isLerp = true;
        lerp_cam.i =1;
        Invoke("lerp2", 3);
    }

    void lerp2()
    {
        lerp_cam.isLerp = true;
        lerp_cam.i = 2;
        Invoke("last", 1);
    }
    void last()
    {
        cam.SetActive(true);
        gameObject.SetActive(false);
    }
    void Update()
    {
        
    }
}
