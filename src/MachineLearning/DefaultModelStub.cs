/*
 * Declares an empty public class whose parameterless constructor does nothing.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using Interop;

namespace MachineLearning
{
    public class DefaultModelStub
    {
        public DefaultModelStub()
        {
        }
    }
}
