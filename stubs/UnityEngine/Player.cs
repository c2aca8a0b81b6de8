// Stand-in for the Unity engine (not the engine): the scene and the frame that calls the scripts' messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        public static readonly List<GameObject> Scene = new List<GameObject>();
        public static readonly List<Drawn> Drawn = new List<Drawn>();   // what OnGUI drew in the last frame
        public static readonly List<int> Levels = new List<int>();      // Application.LoadLevel calls
        public static readonly List<string> Errors = new List<string>(); // the scripts' exceptions, as Unity logs them

        public static GameObject over;  // the object the mouse points at, where its collider is on
        static GameObject under;        // the object that was under the mouse in the last frame
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public static void NewScene()
        {
            Scene.Clear();
            Drawn.Clear();
            Levels.Clear();
            Errors.Clear();
            started.Clear();
            over = under = null;
            Input.Clear();
            new GameObject("Main Camera").AddComponent(typeof(Camera));
        }

        public static void Frame()
        {
            Input.NextFrame();
            Drawn.Clear();
            var scripts = Scene.SelectMany(o => o.GetComponents(typeof(MonoBehaviour))).Cast<MonoBehaviour>().ToList();
            foreach (var script in scripts.Where(started.Add).ToList())
                Send(script, "Start");
            var now = over && over.collider && over.collider.enabled ? over : null;
            if (now != under)
            {
                Send(under, "OnMouseExit");
                Send(now, "OnMouseEnter");
                under = now;
            }
            Send(now, "OnMouseOver");
            scripts.ForEach(script => Send(script, "Update"));
            scripts.ForEach(script => Send(script, "OnGUI"));
        }

        static void Send(GameObject target, string message)
        {
            foreach (MonoBehaviour script in target?.GetComponents(typeof(MonoBehaviour)) ?? new Component[0])
                Send(script, message);
        }

        // Messages are found by name, private ones too, as Unity does.
        static void Send(MonoBehaviour script, string message)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                script.GetType().GetMethod(message, flags, null, Type.EmptyTypes, null)?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Errors.Add($"{script.GetType().Name}.{message}: {e.InnerException.Message}");
            }
        }
    }
}
