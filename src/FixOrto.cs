/*
 * Sizes this object's orthographic camera and shifts the top and down objects along z, using
 * values interpolated from the main camera's aspect ratio, on Start and on each WakeUp.
 */
using UnityEngine;

public class FixOrto : MonoBehaviour, IWakeUp {

    public GameObject[] top;
    public GameObject[] down;
    public float minSize = 0.35f;
    public float maxSize = 0.5f;
    public float minResize = 0.35f;
    public float maxResize = 0.5f;

    private void Fix() {
        // Lerp clamps t to 0..1, so a 16:9 aspect gives t=0.5625 and a size of about 0.434 with
        // the defaults, while any aspect at or below 1 gives maxSize.
        GetComponent<Camera>().orthographicSize =  Mathf.Lerp(minSize,maxSize,1/Camera.main.aspect);

        foreach (GameObject go in down)
        {
            // -Vector3.back points along +z, so down objects move forward and top objects move
            // back by the same distance.
            go.transform.localPosition = -Vector3.back * Mathf.Lerp(minResize, maxResize, 1 / Camera.main.aspect);
        }

        foreach (GameObject go in top)
        {
            go.transform.localPosition = Vector3.back * Mathf.Lerp(minResize, maxResize, 1 / Camera.main.aspect);
        }

    }
    private void Start() {
        Fix();
    }

    public void WakeUp()
    {
        gameObject.SetActive(true);
        // Refitting on each wake picks up any aspect change made while the object was inactive.
        Fix();
    }

    public void Sleep()
    {
        gameObject.SetActive(false);
    }

    void Update () {

    }
}
