using System;
using System.IO;
using Interop;
using MachineLearning;
using Xunit;
using static TestMats;
using TermCriteria = PrivaNor.OpenCVForUnity.CoreModule.TermCriteria;

// The models learn two clusters of 2-D points, class 0 near (1, 1) and class 1 near (9, 9), and
// classify (1.5, 1.5) and (8.5, 8.5).
public class MlTests
{
    /// <summary>
    /// OpenCV's ROW_SAMPLE layout, one sample per row.
    /// </summary>
    const int RowSample = 0;

    static Mat Points(params float[] v)
    {
        Mat m = new Mat(v.Length / 2, 2, MatType.CV_32FC1);
        m.put(0, 0, v);
        return m;
    }

    /// <summary>
    /// Expression-bodied, so every use builds a new matrix.
    /// </summary>
    static Mat Train => Points(1, 1, 2, 1, 1, 2, 0, 1, 9, 9, 8, 9, 9, 8, 10, 9);
    static Mat Test => Points(1.5f, 1.5f, 8.5f, 8.5f);

    static Mat Labels(int depth)
    {
        Mat m = new Mat(8, 1, MatType.CV_32SC1);
        m.put(0, 0, new[] { 0, 0, 0, 0, 1, 1, 1, 1 });
        Mat r = new Mat();
        // Same labels converted to the element type each model expects: float for k-NN and
        // logistic regression, int for the rest.
        m.ConvertTo(r, depth, 1, 0);
        return r;
    }

    static float[] Predict(StatModel model)
    {
        Mat results = new Mat();
        model.PredictPair(Test, results);
        return Floats(results);
    }

    // M1: k nearest neighbours, with a save/load round trip.
    [Fact]
    public void NearestNeighboursClassifyAndSurviveSaveLoad()
    {
        KNearest knn = KNearest.Create();
        knn.SetDefaultK(3);
        Assert.True(knn.Train(Train, RowSample, Labels(MatType.CV_32FC1)));
        Mat results = new Mat(), neighbours = new Mat(), distances = new Mat();
        knn.FindNearest(Test, 3, results, neighbours, distances);
        Assert.Equal(new float[] { 0, 1 }, Floats(results));
        // Three neighbours per test point, row after row.
        Assert.Equal(new float[] { 0, 0, 0, 1, 1, 1 }, Floats(neighbours));
        // (1, 1), (2, 1) and (1, 2) all lie 0.25 + 0.25 = 0.5 away, so the first distance is 0.5
        // whichever tie comes first.
        Assert.Equal(0.5f, Floats(distances)[0]);              // squared distance to (1, 1)

        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".yml");
        knn.Save(path);
        KNearest loaded = KNearest.Load(path);
        Assert.Equal(3, loaded.GetDefaultK());
        Assert.Equal(new float[] { 0, 1 }, Predict(loaded));
    }

    // M2: SVM trained with cross-validation over a C grid.
    [Fact]
    public void SvmTrainsOverAParameterGrid()
    {
        SVM svm = SVM.Create();
        Assert.True(svm.TrainAuto(Train, RowSample, Labels(MatType.CV_32SC1), 2, ParamGrid.Create(0.1, 100, 10)));
        // OpenCV steps the grid as 0.1, 1, 10 and stops before reaching 100, so the chosen C is
        // one of those three.
        Assert.Contains(svm.GetC(), new[] { 0.1, 1, 10 });
        Assert.Equal(new float[] { 0, 1 }, Predict(svm));

        ParamGrid grid = SVM.GetDefaultGrid(0);                // SVM::C
        Assert.Equal(new[] { 0.1, 500, 5 }, new[] { grid.GetMinVal(), grid.GetMaxVal(), grid.GetLogStep() });
    }

    // M3: logistic regression.
    [Fact]
    public void LogisticRegressionClassifies()
    {
        LogisticRegression lr = LogisticRegression.Create();
        lr.SetIterations(300);
        lr.SetLearningRate(0.1);
        Assert.True(lr.Train(Train, RowSample, Labels(MatType.CV_32FC1)));
        Assert.Equal(new float[] { 0, 1 }, Predict(lr));
        Assert.Equal(3, lr.GetLearntThetas().Cols());          // bias and two weights
    }

    // M4: normal Bayes classifier with class probabilities.
    [Fact]
    public void NormalBayesGivesClassesAndProbabilities()
    {
        NormalBayesClassifier nb = NormalBayesClassifier.Create();
        Assert.True(nb.Train(Train, RowSample, Labels(MatType.CV_32SC1)));
        Mat outputs = new Mat(), probabilities = new Mat();
        nb.PredictProb(Test, outputs, probabilities);
        Assert.Equal(new float[] { 0, 1 }, Floats(outputs));
        float[] p = Floats(probabilities);
        // Two probabilities per test point: p[0], p[1] for (1.5, 1.5) and p[2], p[3] for (8.5,
        // 8.5).
        Assert.True(p[0] > p[1] && p[3] > p[2]);
    }

    // M5: decision tree, boosting and a multi-layer perceptron.
    [Fact]
    public void TreesBoostingAndPerceptronClassify()
    {
        DecisionTree tree = DecisionTree.Create();
        tree.SetMaxDepth(3);
        tree.SetCVFolds(0);
        // A minimum of 1 lets nodes holding only a few of the eight rows still split.
        tree.SetMinSampleCount(1);
        BoostClassifier boost = BoostClassifier.Create12();
        boost.SetWeakCount(5);
        boost.SetMaxDepth(1);
        boost.SetMinSampleCount(1);
        foreach (StatModel model in new StatModel[] { tree, boost })
        {
            Assert.True(model.Train(Train, RowSample, Labels(MatType.CV_32SC1)));
            Assert.Equal(new float[] { 0, 1 }, Predict(model));
        }

        AnnMlp mlp = AnnMlp.Create();
        Mat layers = new Mat(3, 1, MatType.CV_32SC1);
        layers.put(0, 0, new[] { 2, 4, 2 });
        mlp.SetLayerSizes(layers);
        mlp.SetActivationFunctionWithParams(1, 1, 1);          // SIGMOID_SYM
        mlp.SetTrainMethodWithParams(0, 0.1, 0.1);             // BACKPROP
        // Type 3 is COUNT plus EPS: stop after 1000 iterations or when the change falls below
        // 1e-6.
        mlp.SetTermCriteria(new TermCriteria(3, 1000, 1e-6));
        Mat oneHot = new Mat(8, 2, MatType.CV_32FC1);
        oneHot.put(0, 0, new float[] { 1, 0, 1, 0, 1, 0, 1, 0, 0, 1, 0, 1, 0, 1, 0, 1 });
        Assert.True(mlp.Train(Train, RowSample, oneHot));
        float[] outputs = Predict(mlp);
        Assert.True(outputs[0] > outputs[1] && outputs[3] > outputs[2]);
        Assert.Equal(1, mlp.PredictSingle(Points(9, 9)));      // index of the largest output
    }

    // M6: a data set split into train and test halves, trained on and scored. The wrapper's count
    // getters are bound in the order of the natives: GetTestSampleCount reads getNTrainSamples,
    // GetVariableCount getNTestSamples, GetAllVariableCount getNSamples, GetSampleCount getNVars.
    [Fact]
    public void TrainDataSplitsTrainsAndScores()
    {
        Mat labels = new Mat(8, 1, MatType.CV_32SC1);
        labels.put(0, 0, new[] { 0, 1, 0, 1, 0, 1, 0, 1 });
        TrainData data = TrainData.CreateWithMissing(Points(1, 1, 9, 9, 2, 1, 8, 9, 1, 2, 9, 8, 0, 1, 10, 9), RowSample, labels);
        // Without shuffling the first four rows train and the last four test; labels alternate so
        // both halves hold both classes.
        data.SetTrainTestSplitRatio(0.5, false);
        // With eight rows and a ratio of 0.5 each half gets 4 rows, so {4, 4, 8, 2} reads train
        // count, test count, all samples and variables.
        Assert.Equal(new[] { 4, 4, 8, 2 }, new[] { data.GetTestSampleCount(), data.GetVariableCount(), data.GetAllVariableCount(), data.GetSampleCount() });
        Assert.Equal(new float[] { 1, 2, 9, 8, 0, 1, 10, 9 }, Floats(data.GetTestSamples()));

        KNearest knn = KNearest.Create();
        knn.SetDefaultK(1);
        Assert.True(knn.Train(data));
        Assert.Equal(0, knn.CalcError(data, true, new Mat()));
    }
}
