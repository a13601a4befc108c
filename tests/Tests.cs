/*
 * Each test runs Example.Main, then reaches the FixOrto through Camera.main's object. One test
 * checks the camera size and top offset, and the other checks the text alpha after Sleep, WakeUp
 * and one Update.
 */
using UnityEngine;

[TestClass]
public class Tests {
	[TestMethod]
	public void FixOrtoFitsOnStartAndWakeUp() {
		Example.Main(["1.7778"]);
		var fix = Camera.main.GetComponent<FixOrto>();
		Assert.AreEqual(-0.4344f, fix.top[0].transform.localPosition.Z, 1e-4f);
		Camera.main.aspect = 0.5f;
		fix.WakeUp();
		Assert.AreEqual(0.5f, Camera.main.orthographicSize);
	}

	[TestMethod]
	public void PulseRestartsWhenTheViewWakes() {
		Example.Main(["1"]);
		var fix = Camera.main.GetComponent<FixOrto>();
		fix.Sleep();
		fix.WakeUp();
		Time.deltaTime = 0.25f;
		// Every component of the view receives Update, here with a 0.25 frame time.
		Camera.main.gameObject.SendMessage("Update");
		Assert.AreEqual(0f, Camera.main.GetComponent<TextMesh>().color.W, 1e-3f);
	}
}
