using UnityEngine;
using UnityEngine.UI;

public class Pulse : MonoBehaviour {

	private TextMesh text;
	private float time;

	// Use this for initialization
	void Start () {
		text = GetComponent<TextMesh> ();
	}

	void OnEnable () {
		time = 0f;
	}

	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;

		// Factor (1+sin(2πt))/2 spans 0 to 1; at t=0.25 the text is fully transparent.
		text.color = Color.Lerp (Color.white, new Color (1f, 1f, 1f, 0.0f), (1f + Mathf.Sin (2.0f * time * 3.14f)) / 2f);
	}
}
