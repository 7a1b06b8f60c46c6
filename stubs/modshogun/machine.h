// Stand-in for the native library: the machine bases and the evaluation base.
#pragma once
#include <vector>

#include "kernel.h"

struct Machine : Object {
  Hold<Labels> labels;

  std::string name() const override { return "Machine"; }
  // Trains on data when given, else on the features already set.
  virtual bool train(Features* data) { error(name() + " cannot be trained"); }
  virtual Labels* apply() { error(name() + " cannot be applied"); }
  virtual Labels* apply(Features* data) { error(name() + " cannot be applied to new features"); }
  virtual double apply(int i) { error(name() + " cannot be applied to one vector"); }
  // The labels, which must be set and count n values.
  Labels* need_labels(int n) const;
};

// sum_k alpha_k k(x_sv_k, x) + bias over the kernel's left (training) vectors.
struct KernelMachine : Machine {
  Hold<Kernel> kernel;
  std::vector<int> support;
  std::vector<double> alphas;
  double bias = 0;

  std::string name() const override { return "KernelMachine"; }
  using Machine::apply;
  Labels* apply() override;
  Labels* apply(Features* data) override;
  double apply(int i) override;
  // The kernel and labels that training needs; the kernel's left side holds the training vectors.
  void check_training() const;
};

struct SVM : KernelMachine {
  double C1 = 1, C2 = 1, epsilon = 1e-5;

  explicit SVM(double C = 1) : C1(C), C2(C) {}
  std::string name() const override { return "SVM"; }
  bool set_param(const std::string& name, double value) override;
};

// w.x + b on DotFeatures.
struct LinearMachine : Machine {
  Vec w;
  double bias = 0;
  Hold<DotFeatures> features;

  std::string name() const override { return "LinearMachine"; }
  using Machine::apply;
  Labels* apply() override;
  Labels* apply(Features* data) override;
  double apply(int i) override;
  // The features and labels that training needs, with matching counts.
  void check_training() const;
};

struct Evaluation : Object {
  std::string name() const override { return "Evaluation"; }
  virtual double evaluate(Labels* predicted, Labels* truth) = 0;
  // Both label sets, with the same count.
  static void check(Labels* predicted, Labels* truth);
};
