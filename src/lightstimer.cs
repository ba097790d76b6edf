/*
 * Pulses four lights: they start dim, turn bright once the accumulated time passes one second,
 * then go dim again and restart the cycle after two seconds.
 */
using UnityEngine;

public class lightstimer : MonoBehaviour
{
    public Light[] lights;
    public float timerlight;

    // Start is called before the first frame update
    void Start()
    {
        // Indexes 0 to 3 directly, so the array needs at least four lights.
        lights[0].intensity = 0.6f;
        lights[1].intensity = 0.6f;
        lights[2].intensity = 0.6f;
        lights[3].intensity = 0.6f;
    }

    // Update is called once per frame
    void Update()
    {
        // Example: at 1.2 s the lights read 3; at 2.1 s they drop to 0.6 and the timer returns to
        // 0.
        timerlight += Time.deltaTime;
        foreach(Light lit in lights)
        {
            if(timerlight > 1)
            {
                lights[0].intensity = 3f;
                lights[1].intensity = 3f;
                lights[2].intensity = 3f;
                lights[3].intensity = 3f;
            }
            if (timerlight > 2)
            {
                lights[0].intensity = 0.6f;
                lights[1].intensity = 0.6f;
                lights[2].intensity = 0.6f;
                lights[3].intensity = 0.6f;

                timerlight = 0;
            }
        }
    }
}
