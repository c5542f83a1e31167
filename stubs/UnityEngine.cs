// Stands in for the Unity engine: only the members that src/ calls.
using System.Collections;
using System.Net.Http;

namespace UnityEngine {
    public class MonoBehaviour {
        public static void print(object message) { System.Console.WriteLine(message); }
        /// <summary>
        /// Runs the routine to completion at once, ignoring yields; Unity advances it once per
        /// frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    }

    public static class Debug {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }

    public class WWW {
        public string text, error;
        public string data { get { return text; } }
        public void Dispose() { }
        public WWW(string url) {
            try { text = new HttpClient().GetStringAsync(url).Result; }
            catch (System.Exception e) { error = e.GetBaseException().Message; }
        }
    }
}

namespace UnityEngine.SceneManagement { }
