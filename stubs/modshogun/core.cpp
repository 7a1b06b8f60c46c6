// Stand-in for the native library modshogun: the pending-exception and string channels that the
// C# side registers, returned buffers, the shared generator, and the release and upcast of every
// class (a handle is always an Object*, so an upcast returns it unchanged).
#include <cstring>

#include "core.h"

typedef void (*ExceptionCallback)(const char*);
typedef void (*ArgumentCallback)(const char*, const char*);
typedef char* (*StringCallback)(const char*);

namespace {
enum { APPLICATION, ARITHMETIC, DIVIDE_BY_ZERO, INDEX_OUT_OF_RANGE, INVALID_CAST, INVALID_OPERATION, IO,
       NULL_REFERENCE, OUT_OF_MEMORY, OVERFLOW_, SYSTEM, NUM_EXCEPTIONS };
enum { ARGUMENT, ARGUMENT_NULL, ARGUMENT_OUT_OF_RANGE, NUM_ARGUMENT_EXCEPTIONS };
ExceptionCallback exceptions[NUM_EXCEPTIONS];
ArgumentCallback argument_exceptions[NUM_ARGUMENT_EXCEPTIONS];
StringCallback string_callback;
}  // namespace

API void SWIGRegisterExceptionCallbacks_modshogun(ExceptionCallback application, ExceptionCallback arithmetic,
                                                  ExceptionCallback divide_by_zero, ExceptionCallback index_out_of_range,
                                                  ExceptionCallback invalid_cast, ExceptionCallback invalid_operation,
                                                  ExceptionCallback io, ExceptionCallback null_reference,
                                                  ExceptionCallback out_of_memory, ExceptionCallback overflow,
                                                  ExceptionCallback system) {
  ExceptionCallback all[] = {application, arithmetic, divide_by_zero, index_out_of_range, invalid_cast,
                             invalid_operation, io, null_reference, out_of_memory, overflow, system};
  std::copy(all, all + NUM_EXCEPTIONS, exceptions);
}

API void SWIGRegisterExceptionArgumentCallbacks_modshogun(ArgumentCallback argument, ArgumentCallback argument_null,
                                                          ArgumentCallback argument_out_of_range) {
  argument_exceptions[ARGUMENT] = argument;
  argument_exceptions[ARGUMENT_NULL] = argument_null;
  argument_exceptions[ARGUMENT_OUT_OF_RANGE] = argument_out_of_range;
}

API void SWIGRegisterStringCallback_modshogun(StringCallback callback) { string_callback = callback; }

void set_pending(const std::exception& e) {
  if (dynamic_cast<const NullArgument*>(&e)) {
    if (argument_exceptions[ARGUMENT_NULL])
      argument_exceptions[ARGUMENT_NULL]((std::string(e.what()) + " is null").c_str(), e.what());
  } else if (dynamic_cast<const std::out_of_range*>(&e)) {
    if (exceptions[INDEX_OUT_OF_RANGE]) exceptions[INDEX_OUT_OF_RANGE](e.what());
  } else if (exceptions[APPLICATION]) {
    exceptions[APPLICATION](e.what());
  }
}

char* cs_string(const std::string& s) {
  return string_callback ? string_callback(s.c_str()) : strdup(s.c_str());
}

void* scratch(size_t bytes) {
  thread_local std::vector<char> space;
  space.assign(bytes, 0);
  return space.data();
}

unsigned int rng_seed = 12345;

std::mt19937_64& rng() {
  static std::mt19937_64 generator(rng_seed);
  return generator;
}

API void CSharp_delete_SGObject(void* self) { unref(static_cast<Object*>(self)); }
API void CSharp_delete_SGIO(void* self) { unref(static_cast<Object*>(self)); }
API void CSharp_delete_Parallel(void* self) { unref(static_cast<Object*>(self)); }

#define CLASS(X)                                                          \
  API void* CSharp_##X##_SWIGUpcast(void* self) { return self; }          \
  API void CSharp_delete_##X(void* self) { unref(static_cast<Object*>(self)); }

CLASS(AUCKernel) CLASS(AccuracyMeasure) CLASS(Alphabet) CLASS(AsciiFile) CLASS(BinaryClassEvaluation)
CLASS(BoolVector) CLASS(CTaxonomy) CLASS(CombinedKernel) CLASS(CommWordStringKernel) CLASS(ConstKernel)
CLASS(ContingencyTableEvaluation) CLASS(CosineDistance) CLASS(CrossCorrelationMeasure) CLASS(CrossValidation)
CLASS(DimensionReductionPreprocessor) CLASS(Distance) CLASS(Distribution) CLASS(DotFeatures) CLASS(DotKernel)
CLASS(DynamicParameterCombinationArray) CLASS(EmbeddingConverter) CLASS(Evaluation) CLASS(F1Measure)
CLASS(FKFeatures) CLASS(Features) CLASS(File) CLASS(GMM) CLASS(GMNPSVM) CLASS(GNPPSVM) CLASS(GPBTSVM)
CLASS(Gaussian) CLASS(GridSearchModelSelection) CLASS(HMM) CLASS(KRR) CLASS(KernelDistance)
CLASS(KernelLocalTangentSpaceAlignment) CLASS(KernelLocallyLinearEmbedding) CLASS(KernelMachine)
CLASS(KernelNormalizer) CLASS(KernelPCA) CLASS(Kernel) CLASS(LBPPyrDotFeatures) CLASS(LDA) CLASS(LaRank)
CLASS(Labels) CLASS(LinearHMM) CLASS(LinearKernel) CLASS(LinearLocalTangentSpaceAlignment) CLASS(LinearMachine)
CLASS(LinearStringKernel) CLASS(LocalTangentSpaceAlignment) CLASS(LocallyLinearEmbedding) CLASS(Machine)
CLASS(Math) CLASS(MeanAbsoluteError) CLASS(MeanSquaredError) CLASS(MinkowskiMetric) CLASS(ModelSelectionBase)
CLASS(ModelSelectionParameters) CLASS(MultiClassSVM) CLASS(MulticlassAccuracy) CLASS(MultidimensionalScaling)
CLASS(MultiquadricKernel) CLASS(MultitaskKernelMklNormalizer) CLASS(MultitaskKernelNormalizer)
CLASS(MultitaskKernelPlifNormalizer) CLASS(MultitaskKernelTreeNormalizer) CLASS(NeighborhoodPreservingEmbedding)
CLASS(NormOne) CLASS(OligoStringKernel) CLASS(OnlineLibLinear) CLASS(OnlineLinearMachine) CLASS(OnlineSVMSGD)
CLASS(PCA) CLASS(ParameterCombination) CLASS(Perceptron) CLASS(PlifArray) CLASS(PlifBase) CLASS(PlifMatrix)
CLASS(PluginEstimate) CLASS(PolyFeatures) CLASS(PolyKernel) CLASS(Preprocessor) CLASS(RealFeatures)
CLASS(RealNDArray) CLASS(RealPreprocessor) CLASS(SVM) CLASS(SerializableAsciiFile) CLASS(SerializableFile)
CLASS(SimpleRealDistance) CLASS(SpectrumMismatchRBFKernel) CLASS(SphericalKernel) CLASS(SplineKernel)
CLASS(SplittingStrategy) CLASS(SqrtDiagKernelNormalizer) CLASS(StratifiedCrossValidationSplitting)
CLASS(StreamingDotFeatures) CLASS(StreamingRealFeatures) CLASS(StreamingVwFeatures) CLASS(StringByteFeatures)
CLASS(StringCharFeatures) CLASS(StringCharKernel) CLASS(StringWordFeatures) CLASS(StringWordKernel)
CLASS(TOPFeatures) CLASS(Version) CLASS(VowpalWabbit) CLASS(WDFeatures) CLASS(WDSVMOcas) CLASS(WRACCMeasure)
CLASS(WaveKernel) CLASS(WeightedDegreePositionStringKernel) CLASS(WeightedDegreeRBFKernel)
CLASS(WeightedDegreeStringKernel) CLASS(WordFeatures)
