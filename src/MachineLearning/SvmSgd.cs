using System;

namespace MachineLearning
{
    // The SVM trained by stochastic gradient descent (C++: ml::SVMSGD). Only its type is named, by
    // the handle resolver in UAOTDelegates.cs.
    public class SvmSgd : StatModel
    {
        protected internal SvmSgd(IntPtr addr) : base(addr) { }
    }
}
