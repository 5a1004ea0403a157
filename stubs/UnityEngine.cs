// Stand-in for the Unity engine and TextMesh Pro: only what pixelWars calls.
using System.Reflection;

namespace TMPro
{
}

namespace UnityEngine
{
    public record Color(float r, float g, float b);

    public class SpriteRenderer
    {
        public Color color;
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public class MonoBehaviour
    {
        public void Invoke(string methodName, float time)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Calls the method on a pool thread, unlike Unity's main-thread call.
            Task.Delay((int)(time * 1000)).ContinueWith(_ => method.Invoke(this, null));
        }
    }
}
