// Stand-in for the native library modshogun: the distribution base shared by the Gaussian models
// and the hidden Markov models.
#pragma once
#include "features.h"

struct Distribution : Object {
  Hold<Features> features;

  std::string name() const override { return "Distribution"; }
  // Fits to data when given, else to the features already set.
  virtual bool train(Features* data) = 0;
  virtual double log_likelihood(int i) = 0;

  // Takes data (of class T) when given; the features, which must be set.
  template <class T>
  T* use(Features* data) {
    if (data) features.reset(as<T>(data, "data"));
    if (!features) error(name() + " has no features");
    return as<T>(features.get(), "features");
  }
};
