// Stand-in for Unity, which is not rebuilt here: only the members this game calls.
namespace UnityEngine;

public class MonoBehaviour;
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Time { public static float deltaTime = 0.1f; }
public static class Input { public static float horizontal; public static float GetAxis(string axisName) => horizontal; }
