// Not part of Unity's API: the host side of the engine stand-in. It keeps the loaded scene's
// objects, builds the scenes that the host registers, and runs the frame loop: input, then Start
// and Update, then coroutines, then a pending scene load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Each frame lasts this long; a power of two, so that sums of it stay exact.</summary>
        public const float frameTime = 1f / 32;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int? pendingScene;
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static double time;
        static int frame;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double resumeAt;
            public int frame;
        }

        /// <summary>The loaded scene's objects, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> sceneObjects => objects;

        public static void RegisterScene(int index, Action build) { scenes[index] = build; }

        /// <summary>A start of the program: saved PlayerPrefs are read anew and the scene is loaded.</summary>
        public static void Boot(int scene)
        {
            PlayerPrefs.Reload();
            Load(scene);
        }

        /// <summary>Runs one frame, with the key down and the pointer held as given.</summary>
        public static void Frame(KeyCode? keyDown = null, bool pointerHeld = false)
        {
            frame++;
            time += frameTime;
            Time.deltaTime = frameTime;
            Input.keyDown = keyDown;
            Input.pointerHeld = pointerHeld;
            StartNew();
            foreach (MonoBehaviour behaviour in Running())
            {
                Call(behaviour, "Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.frame < frame && time + 1e-6 >= routine.resumeAt)
                {
                    routines.Remove(routine);
                    Step(routine);
                }
            }
            Input.keyDown = null;
            Input.pointerHeld = false;
            if (pendingScene != null) Load(pendingScene.Value);
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator body)
        {
            Step(new Routine { owner = owner, body = body });
        }

        static void Step(Routine routine)
        {
            // As in Unity, a routine stops with its object's scene or when the object is inactive.
            if (!objects.Contains(routine.owner.gameObject) || !routine.owner.gameObject.activeInHierarchy) return;
            if (!routine.body.MoveNext()) return;
            routine.resumeAt = time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
            routine.frame = frame;
            routines.Add(routine);
        }

        static void Load(int index)
        {
            pendingScene = null;
            objects.Clear();
            routines.Clear();
            started.Clear();
            scenes[index]();
            StartNew();
        }

        static void StartNew()
        {
            foreach (MonoBehaviour behaviour in Running())
            {
                if (started.Add(behaviour)) Call(behaviour, "Start");
            }
        }

        /// <summary>Enabled behaviours on active objects.</summary>
        static List<MonoBehaviour> Running()
        {
            var running = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour behaviour && behaviour.enabled) running.Add(behaviour);
                }
            }
            return running;
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                found?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
