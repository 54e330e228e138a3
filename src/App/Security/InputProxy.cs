/*
 * Exposes Unity's mouse, keyboard and touch queries as static members with no state of their own,
 * so each result is what the engine reports for the current frame.
 */
using UnityEngine;

namespace App.Security
{
    /// <summary>
    /// Input as XInput reads it: each member hands on to the engine's Input.
    /// </summary>
    public class InputProxy
    {
        public static Vector2 MousePosition => Input.mousePosition;

        /// <summary>
        /// True only in the frame the key goes down, not while it stays held.
        /// </summary>
        public static bool WasKeyPressed(KeyCode keyCode) => Input.GetKeyDown(keyCode);

        public static int TouchCount => Input.touchCount;

        /// <summary>
        /// Valid indexes run from 0 to TouchCount minus one.
        /// </summary>
        public static Touch GetTouchAt(int index) => Input.GetTouch(index);

        public static Touch[] Touches => Input.touches;

        public static bool WasMouseButtonPressed(int button) => Input.GetMouseButtonDown(button);

        public static bool IsMouseButtonHeld(int button) => Input.GetMouseButton(button);

        public static bool WasMouseButtonReleased(int button) => Input.GetMouseButtonUp(button);
    }
}
