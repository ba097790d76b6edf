using UnityEngine;

public class cylinder : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns one degree about Y per frame, so the turn speed follows the frame rate.
        gameObject.transform.Rotate(0f, 1f, 0f);
    }
}
