using System;

// Uses the library as a caller would: starts it, prints through SGIO at a log level, then trains
// a multiclass SVM on three clusters and prints its accuracy on new points.
class Program {
  static RealFeatures Points(params double[] xy) {
    var m = new double[2, xy.Length / 2];
    for (int i = 0; i < xy.Length / 2; i++) { m[0, i] = xy[2 * i]; m[1, i] = xy[2 * i + 1]; }
    return new RealFeatures(m);
  }

  static void Main() {
    modshogun.init_shogun_with_defaults();
    SGIO io = modshogun.get_global_io();
    io.set_loglevel(EMessageType.MSG_INFO);
    io.message(EMessageType.MSG_DEBUG, "Program.cs", 16, "this debug message is below the log level\n");
    io.message(EMessageType.MSG_INFO, "Program.cs", 17, "the library has started\n");

    var train = Points(0, 3, 0.5, 3.5, -0.5, 2.5, 3, -2, 3.5, -1.5, 2.5, -2.5, -3, -2, -3.5, -1.5, -2.5, -2.5);
    var svm = new GMNPSVM(10, new PolyKernel(train, train, 2, true), new Labels(new double[] { 0, 0, 0, 1, 1, 1, 2, 2, 2 }));
    svm.train();
    Labels predicted = svm.apply(Points(0.2, 2.8, 2.8, -1.8, -2.7, -2.2, 1, 4));
    double accuracy = new MulticlassAccuracy().evaluate(predicted, new Labels(new double[] { 0, 1, 2, 0 }));
    io.message(EMessageType.MSG_INFO, "Program.cs", 24, $"predicted {string.Join(" ", predicted.get_labels())}, accuracy {accuracy}\n");
    modshogun.exit_shogun();
  }
}
