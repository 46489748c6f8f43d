// Stand-in for the Unity engine; Advance plays its clock.
using System.Collections;

namespace UnityEngine.Events
{
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        static List<IEnumerator> routines = new();

        public void StartCoroutine(IEnumerator routine)
        {
            routine.MoveNext();
            routines.Add(routine);
        }

        public void StopAllCoroutines()
        {
            // This clears the single static list shared by every instance, unlike Unity, where
            // StopAllCoroutines stops only this behaviour's coroutines.
            routines.Clear();
        }

        public static void Advance(float seconds)
        {
            foreach (IEnumerator routine in routines)
            {
                WaitForSecondsRealtime wait = (WaitForSecondsRealtime)routine.Current;
                wait.left -= seconds;
                if (wait.left <= 0)
                {
                    routine.MoveNext();
                }
            }
        }

        public static void DontDestroyOnLoad(GameObject go)
        {
        }
    }

    public class WaitForSecondsRealtime(float seconds)
    {
        public float left = seconds;
    }

    public class GameObject
    {
        MonoBehaviour component;

        public GameObject(string name)
        {
        }

        public void AddComponent<T>() where T : MonoBehaviour, new()
        {
            component = new T();
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return component as T;
        }
    }
}
