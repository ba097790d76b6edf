/*
 * Checkpoint counter: when Playertest enters, the trigger swaps its first child for its second and
 * adds to a static counter shared by all instances. Every frame it writes the counter over the
 * number of cube-tagged objects into a Text, using the cube list captured once in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class triggerrrrrrtetttstt : MonoBehaviour
{
    public GameObject grandChild;
    public GameObject grandChild1;
    public Text counts;
    public static int counter;

    public float timer;

    public GameObject[] cubes;

    public AudioClip planeairportnear;
    public AudioSource planesource;

    void Start()
    {
        // Static, so each instance's Start resets the shared count; with several checkpoints, the
        // last one to start zeroes it.
        counter = 0;
        timer = 5;
        cubes = GameObject.FindGameObjectsWithTag("cube");
        // Needs at least two children: child 0 is shown before entry and child 1 after.
        grandChild = gameObject.transform.GetChild(0).gameObject;
        grandChild.SetActive(true);
        grandChild1 = gameObject.transform.GetChild(1).gameObject;
        grandChild1.SetActive(false);
    }

    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Playertest")
        {
            print("Exit");
            
        }

    }
    void OnTriggerEnter(Collider col)
    {
        // timer starts at 5, drops each frame, and is set to 10 on a count, so it counts the player
        // at most once every 5 s.
        if (timer < 5 && col.gameObject.tag == "Playertest")
        {
            counter++;
            timer = 10;
        }

        // The clip plays for any entering collider, not only Playertest.
        planesource.clip = planeairportnear;
        planesource.Play();
        
            if (col.gameObject.tag == "Playertest")
        {
            grandChild1.SetActive(true);
            grandChild.SetActive(false);
            Debug.Log("triger is enter");
        }
    }

        // Update is called once per frame
        void Update()
    {
        // Example: 3 counted with 8 cubes shows 3 / 8.
        counts.text = counter.ToString() + " / "+ cubes.Length.ToString();
        timer -= Time.deltaTime;
    }
}
