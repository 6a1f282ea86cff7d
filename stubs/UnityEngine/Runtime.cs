// Stand-in for the Unity engine, written for running the game's scripts off the engine: time,
// held input, saved values and the log. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Kept across scene loads.
        /// </summary>
        public static float timeScale = 1;

        /// <summary>
        /// Every frame is one fixed step of 0.02 s of scaled time.
        /// </summary>
        public static float deltaTime
        {
            get { return 0.02f * timeScale; }
        }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            return axes.TryGetValue(axisName, out float value) ? value : 0;
        }

        /// <summary>
        /// Holds the axis at value until it is set again: the stick that the host hands on.
        /// </summary>
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }
    }

    /// <summary>
    /// Saved values, kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            return saved.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static void SetInt(string key, int value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
