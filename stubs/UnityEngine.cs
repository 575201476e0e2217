// Stands in for the Unity engine, with only what this project calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime;
	}

	public class CanvasGroup {
		public float alpha = 1;
	}

	public class MonoBehaviour {
		static List<(MonoBehaviour owner, IEnumerator routine)> routines = new();
		public object[] components;

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext()) routines.Add((this, routine));
		}

		public void StopAllCoroutines() {
			routines.RemoveAll(r => r.owner == this);
		}

		// One frame of the engine's loop: resumes each routine once.
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			routines.RemoveAll(r => !r.routine.MoveNext());
		}
	}
}

namespace UnityEngine.UI { }
