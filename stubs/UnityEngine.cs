// Stand-in for the engine (UnityEngine): only the members that the plugin calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    public static class Random
    {
        // A value from 0 to 1.
        public static float value => System.Random.Shared.NextSingle();
    }
}
