#include <hip/hip_runtime.h>

__global__ void bias(float* values, int count)
{
    for (int i = threadIdx.x; i < count; i += blockDim.x) values[i] += BIAS;
}
