using UnityEngine;

public class skyboxchanging : MonoBehaviour {

    public Material[] skyboxes;
    public int sky;

    // Use this for initialization
    void Start () {

        // Integer Random.Range excludes the max, so sky is a valid index. An empty array leaves
        // the skybox unchanged.
        sky = Random.Range(0, skyboxes.Length);

        for (int i = 0; i < skyboxes.Length; i++)
        {
            
            if (i == sky)
            {
                RenderSettings.skybox = skyboxes[i];
            }
        }

    }

    // Update is called once per frame
    void Update () {
		
	}
}
