// Stand-in for the Unity engine's player loop, and no Unity API: the program that hosts the
// scripts fills the build settings and runs the frames. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// The builder of the scene at each build index: it makes the objects, adds the scripts and
        /// sets their fields, as the Inspector would.
        /// </summary>
        public static readonly Dictionary<int, Action> buildSettings = new Dictionary<int, Action>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int activeScene = -1;
        internal static int? pendingScene;

        /// <summary>
        /// The open scene's objects, inactive ones too.
        /// </summary>
        public static IReadOnlyList<GameObject> sceneObjects
        {
            get { return objects; }
        }

        public static void Frame(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                RunFrame();
            }
        }

        /// <summary>
        /// The pending scene load; Awake, then Start, once for each script of an active object;
        /// FixedUpdate and the physics step unless time is stopped; Update; the coroutines.
        /// </summary>
        static void RunFrame()
        {
            if (pendingScene.HasValue)
            {
                Load(pendingScene.Value);
            }
            List<GameObject> active = objects.Where(o => o.activeSelf).ToList();
            MonoBehaviour[] scripts = active.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
            foreach (MonoBehaviour script in scripts.Where(s => !s.awoken))
            {
                script.awoken = true;
                Call(script, "Awake");
            }
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            if (Time.timeScale > 0)
            {
                foreach (MonoBehaviour script in scripts)
                {
                    Call(script, "FixedUpdate");
                }
                foreach (Rigidbody body in active.SelectMany(o => o.GetComponents<Rigidbody>()))
                {
                    body.Step(Time.deltaTime);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                Call(script, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                // Scaled time: at a time scale of 0 a wait never ends.
                coroutine.wait -= Time.deltaTime;
                if (coroutine.wait <= 0)
                {
                    Resume(coroutine);
                }
            }
        }

        static void Load(int buildIndex)
        {
            pendingScene = null;
            if (!buildSettings.TryGetValue(buildIndex, out Action build))
            {
                Console.Error.WriteLine("Scene " + buildIndex + " is not in the build settings; the open scene stays.");
                return;
            }
            objects.Clear();
            coroutines.Clear();
            activeScene = buildIndex;
            build();
        }

        /// <summary>
        /// Runs the coroutine to its next yield, and waits there for what it yields.
        /// </summary>
        internal static void Resume(Coroutine coroutine)
        {
            coroutines.Remove(coroutine);
            if (coroutine.routine.MoveNext())
            {
                WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
                coroutine.wait = wait == null ? 0 : wait.seconds;
                coroutines.Add(coroutine);
            }
        }

        internal static void Stop(MonoBehaviour owner)
        {
            coroutines.RemoveAll(c => c.owner == owner);
        }

        /// <summary>
        /// The engine finds the script's methods by name, private ones too. What one throws is
        /// logged, and the frame goes on.
        /// </summary>
        static void Call(MonoBehaviour script, string method)
        {
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                info?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }
}
