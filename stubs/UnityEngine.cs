// A stand-in for the Unity engine, with only what the scripts call. There are no scenes here,
// so loading a level writes one line naming it.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Application
    {
        public static void LoadLevel(string name)
        {
            Console.WriteLine("Level loaded: " + name);
        }
    }
}
