#include <hip/hip_runtime.h>

__global__ void broken(float* values) { values[0] = undefined_name; }
