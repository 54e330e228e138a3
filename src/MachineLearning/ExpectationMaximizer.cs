using System;

namespace MachineLearning
{
    // The expectation-maximization model (C++: ml::EM). Only its type is named, by the handle
    // resolver in UAOTDelegates.cs.
    public class ExpectationMaximizer : StatModel
    {
        protected internal ExpectationMaximizer(IntPtr addr) : base(addr) { }
    }
}
