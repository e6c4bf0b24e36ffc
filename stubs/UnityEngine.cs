// A plain stand-in for the Unity engine: the members that AdCaller uses, and SendMessage and Frame,
// through which example/Main.cs plays the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        List<IEnumerator> coroutines = new List<IEnumerator>();

        // Runs the routine up to its first yield, and keeps it while it has more to run.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) coroutines.Add(routine);
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        }

        // One frame: Update, then each coroutine that was already waiting runs on to its next yield.
        public void Frame()
        {
            List<IEnumerator> waiting = new List<IEnumerator>(coroutines);
            SendMessage("Update");
            foreach (IEnumerator routine in waiting)
                if (!routine.MoveNext()) coroutines.Remove(routine);
        }
    }

    public static class Application { public static int loadedLevel; }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
}

namespace UnityEngine.UI { }
