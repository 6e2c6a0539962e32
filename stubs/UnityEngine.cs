// A plain stand-in for the Unity engine, no part of the game: only the members that the game's
// scripts and the host's part (example/, tests/) call, so that the scripts build and run without
// Unity. Prefab assets are not written: Resources.Load builds one from the script its path names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Gives the object to place as it is: Resources.Load already builds a new one on each call.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return original;
        }
    }

    public class GameObject : Object
    {
        public string name;
        public Transform transform { get; }
        List<Component> 组件 = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Runs the script's Awake at once and leaves its Start for the next MonoBehaviour.RunFrame.
        /// </summary>
        public Component AddComponent(Type type)
        {
            Component 组件 = (Component)Activator.CreateInstance(type);
            组件.gameObject = this;
            this.组件.Add(组件);
            if (组件 is MonoBehaviour 脚本)
            {
                脚本.调用("Awake");
                MonoBehaviour.待启动.Add(脚本);
            }
            return 组件;
        }

        public T GetComponent<T>()
        {
            return 组件.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        Transform 父级;
        List<Transform> 子级 = new List<Transform>();

        public int childCount => 子级.Count;

        public Transform GetChild(int index)
        {
            return 子级[index];
        }

        /// <summary>
        /// The direct child of that name, or null when there is none.
        /// </summary>
        public Transform Find(string name)
        {
            return 子级.FirstOrDefault(t => t.gameObject.name == name);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            父级?.子级.Remove(this);
            父级 = parent;
            parent.子级.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
        internal static List<MonoBehaviour> 待启动 = new List<MonoBehaviour>();

        internal void 调用(string 方法)
        {
            GetType().GetMethod(方法, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        /// <summary>
        /// The host's next frame: runs Start once on each script added since the last frame. As in
        /// Unity, an exception thrown in Start is logged and the other scripts go on.
        /// </summary>
        public static void RunFrame()
        {
            MonoBehaviour[] 本帧 = 待启动.ToArray();
            待启动.Clear();
            foreach (MonoBehaviour 脚本 in 本帧)
            {
                try
                {
                    脚本.调用("Start");
                }
                catch (Exception e)
                {
                    Debug.Log(e);
                }
            }
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Builds the prefab from the script that the path's last part names: an object holding
        /// that script and, for each of its public component fields, a child of the field's name
        /// holding that component, set in the field.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string 名 = path.Split('/').Last();
            Type 类型 = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(名)).First(t => t != null);
            GameObject 预制体 = new GameObject(名);
            Component 脚本 = 预制体.AddComponent(类型);
            foreach (FieldInfo 字段 in 类型.GetFields().Where(f => typeof(Component).IsAssignableFrom(f.FieldType)))
            {
                GameObject 子 = new GameObject(字段.Name);
                字段.SetValue(脚本, 子.AddComponent(字段.FieldType));
                子.transform.SetParent(预制体.transform, false);
            }
            return 预制体 as T;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            List<Action> 监听 = new List<Action>();

            public void AddListener(Action call)
            {
                监听.Add(call);
            }

            /// <summary>
            /// The host's click.
            /// </summary>
            public void Invoke()
            {
                foreach (Action call in 监听.ToArray())
                {
                    call();
                }
            }
        }
    }
}
