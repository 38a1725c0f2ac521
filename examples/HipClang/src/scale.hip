#include <hip/hip_runtime.h>
#include "scale.h"

__global__ void scale(float* values, int count)
{
    int i = blockIdx.x * blockDim.x + threadIdx.x;
    if (i < count) values[i] *= SCALE_FACTOR;
}
