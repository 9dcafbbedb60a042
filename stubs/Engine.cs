// Stand-in for the Unity engine's player loop, clock and coroutines; the start and the tests drive it frame by frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Engine {
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frame;

		public static void Frame (float seconds) {
			Time.realtimeSinceStartup += seconds;
			frame++;
			Each("Start", behaviour => !behaviour.started);
			Each("FixedUpdate", behaviour => behaviour.started);
			Each("Update", behaviour => behaviour.started);
			foreach (Coroutine coroutine in coroutines.ToList()) {
				if (coroutines.Contains(coroutine) && coroutine.frame < frame && coroutine.resumeAt <= Time.realtimeSinceStartup) {
					coroutine.Step();
				}
			}
		}

		public static void Clear () {
			foreach (GameObject go in objects.ToList()) {
				Object.Destroy(go);
			}
			coroutines.Clear();
		}

		static void Each (string methodName, System.Func<MonoBehaviour, bool> due) {
			foreach (MonoBehaviour behaviour in objects.SelectMany(go => go.components).OfType<MonoBehaviour>().ToList()) {
				if (behaviour.live && due(behaviour)) {
					behaviour.started = true;
					behaviour.Call(methodName);
				}
			}
		}
	}

	public class Coroutine {
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal float resumeAt;
		internal int frame;

		internal void Step () {
			if (!owner.live || !routine.MoveNext()) {
				Engine.coroutines.Remove(this);
				return;
			}
			frame = Engine.frame;
			resumeAt = Time.realtimeSinceStartup + (routine.Current is WaitForSeconds wait ? wait.seconds : 0f);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float realtimeSinceStartup { get; internal set; }
	}
}
