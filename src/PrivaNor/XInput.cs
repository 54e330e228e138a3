/*
 * Forwards Unity-style input queries for mouse position, keys, mouse buttons and touches to
 * App.Security.InputProxy. Callers use familiar Input-like static names while the proxy supplies
 * every value.
 */
using UnityEngine;
namespace PrivaNor
{
    public class XInput
    {
        public static Vector2 mousePosition => App.Security.InputProxy.MousePosition;

        public static bool GetKeyDown(KeyCode keyCode)
        {
            return App.Security.InputProxy.WasKeyPressed(keyCode);
        }
        public static int touchCount => App.Security.InputProxy.TouchCount;

        public static Touch GetTouch(int index)
        {
            return App.Security.InputProxy.GetTouchAt(index);
        }
        public static Touch[] touches => App.Security.InputProxy.Touches;

        /// <summary>
        /// Button 0 is the default. Press, hold and release each map to a separate proxy call.
        /// </summary>
        public static bool GetMouseButtonDown(int button = 0)
        {
            return App.Security.InputProxy.WasMouseButtonPressed(button);
        }

        public static bool GetMouseButton(int button = 0)
        {
            return App.Security.InputProxy.IsMouseButtonHeld(button);
        }

        public static bool GetMouseButtonUp(int button = 0)
        {
            return App.Security.InputProxy.WasMouseButtonReleased(button);
        }
    }
}
