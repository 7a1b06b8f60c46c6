// Stand-in for the native library modshogun: evaluation measures of predicted against true labels:
// the contingency table measures (a label > 0 is positive), mean squared and absolute error, and
// multiclass accuracy.
#include <cmath>

#include "kernel_entry.h"
#include "machine.h"

struct ContingencyTableEvaluation : Evaluation {
  int type;
  double tp = 0, fp = 0, tn = 0, fn = 0;

  explicit ContingencyTableEvaluation(int t) : type(t) {}
  std::string name() const override { return "ContingencyTableEvaluation"; }
  double evaluate(Labels* predicted, Labels* truth) override {
    check(predicted, truth);
    tp = fp = tn = fn = 0;
    for (int i = 0; i < truth->size(); i++) {
      bool p = predicted->values[i] > 0, t = truth->values[i] > 0;
      (p ? (t ? tp : fp) : (t ? fn : tn)) += 1;
    }
    return measure(type);
  }
  double measure(int m) const {
    switch (m) {
      case ACCURACY:
        return (tp + tn) / (tp + fp + tn + fn);
      case ERROR_RATE:
        return (fp + fn) / (tp + fp + tn + fn);
      case BAL:
        return 0.5 * (fn / (fn + tp) + fp / (fp + tn));
      case WRACC:
        return tp / (tp + fn) - fp / (fp + tn);
      case F1:
        return 2 * tp / (2 * tp + fp + fn);
      case CROSS_CORRELATION:
        return (tp * tn - fp * fn) / std::sqrt((tp + fp) * (tp + fn) * (tn + fp) * (tn + fn));
      case RECALL:
        return tp / (tp + fn);
      case PRECISION:
        return tp / (tp + fp);
      case SPECIFICITY:
        return tn / (tn + fp);
    }
    error("unknown contingency table measure " + std::to_string(m));
  }
};

// The mean of f(predicted, true) over the labels.
struct MeanEvaluation : Evaluation {
  double (*f)(double, double);
  explicit MeanEvaluation(double (*fn)(double, double)) : f(fn) {}
  double evaluate(Labels* predicted, Labels* truth) override {
    check(predicted, truth);
    double sum = 0;
    for (int i = 0; i < truth->size(); i++) sum += f(predicted->values[i], truth->values[i]);
    return sum / truth->size();
  }
};

#define TABLE(name, type) ENTRY(void*, new_##name, (), give(new ContingencyTableEvaluation(type)))
TABLE(ContingencyTableEvaluation__SWIG_0, ACCURACY)
ENTRY(void*, new_ContingencyTableEvaluation__SWIG_1, (int type), give(new ContingencyTableEvaluation(type)))
TABLE(AccuracyMeasure, ACCURACY)
TABLE(F1Measure, F1)
TABLE(WRACCMeasure, WRACC)
TABLE(CrossCorrelationMeasure, CROSS_CORRELATION)
ENTRY(void*, new_MeanSquaredError, (), give(new MeanEvaluation([](double p, double t) { return (p - t) * (p - t); })))
ENTRY(void*, new_MeanAbsoluteError, (), give(new MeanEvaluation([](double p, double t) { return std::abs(p - t); })))
ENTRY(void*, new_MulticlassAccuracy, (), give(new MeanEvaluation([](double p, double t) { return double(p == t); })))

#define MEASURE(getter, m) \
  ENTRY(double, ContingencyTableEvaluation_get_##getter, (void* self), as<ContingencyTableEvaluation>(self)->measure(m))
MEASURE(accuracy, ACCURACY)
MEASURE(error_rate, ERROR_RATE)
MEASURE(BAL, BAL)
MEASURE(WRACC, WRACC)
MEASURE(F1, F1)
MEASURE(cross_correlation, CROSS_CORRELATION)
MEASURE(recall, RECALL)
MEASURE(precision, PRECISION)
MEASURE(specificity, SPECIFICITY)
