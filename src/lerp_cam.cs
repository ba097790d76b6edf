using UnityEngine;

public class lerp_cam : MonoBehaviour
{
    // newcam sets these: while isLerp, the intro camera moves toward points[i]; points[0] is where
    // the intro starts.
    public static bool isLerp;
    public static int i;
    public GameObject[] points;
    public float speed = 1f;

    void Update()
    {
        if (isLerp)
        {
            transform.position = Vector3.Lerp(transform.position, points[i].transform.position, speed * Time.deltaTime);
        }
    }
}
