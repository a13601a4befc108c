// Stand-in for the Unity engine: only what this project calls.
global using Vector3 = System.Numerics.Vector3;
global using Color = System.Numerics.Vector4;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// Throws when no component matches, unlike Unity, which returns null.
		/// </summary>
		public T GetComponent<T>() => gameObject.OfType<T>().First();
	}
	public class Camera : MonoBehaviour { public static Camera main; public float aspect, orthographicSize; }
	public class TextMesh : MonoBehaviour { public Color color; }
	public class Transform { public Vector3 localPosition; }
	public class GameObject : List<MonoBehaviour> {
		public Transform transform = new();
		public bool activeSelf = true;
		public new void Add(MonoBehaviour component) {
			component.gameObject = this;
			base.Add(component);
		}
		public void SetActive(bool value) {
			if (value && !activeSelf) { activeSelf = true; SendMessage("OnEnable"); }
			activeSelf = value;
		}
		public void SendMessage(string name) {
			// Finds only non-public methods, unlike Unity, which also calls public ones.
			foreach (var component in this)
				component.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
	}
	public static class Time { public static float deltaTime; }
	public static class Mathf {
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
		public static float Sin(float f) => MathF.Sin(f);
		extension(Vector3) { public static Vector3 back => -Vector3.UnitZ; }
		extension(Color) { public static Color white => Color.One; }
	}
}
