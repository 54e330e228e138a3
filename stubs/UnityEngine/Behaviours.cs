// Stand-in for the engine's component base and coroutine wait: no scene or scheduler here.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public sealed class WaitForSeconds
    {
        // Read by the host that runs the coroutine.
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
