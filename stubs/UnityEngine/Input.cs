// Stand-in for the engine's Input: no mouse, keyboard or touch device here.
using System;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>
        /// Always zero here; Unity reports the mouse position.
        /// </summary>
        public static Vector3 mousePosition => default;

        public static bool GetKeyDown(KeyCode key) => false;

        public static int touchCount => 0;

        public static Touch GetTouch(int index) => throw new ArgumentOutOfRangeException(nameof(index), "Index out of bounds.");

        public static Touch[] touches => Array.Empty<Touch>();

        public static bool GetMouseButtonDown(int button) => false;

        public static bool GetMouseButton(int button) => false;

        public static bool GetMouseButtonUp(int button) => false;
    }

    public enum KeyCode
    {
        None = 0,
        Return = 13,
        Escape = 27,
        Space = 32
    }

    public struct Touch
    {
    }
}
