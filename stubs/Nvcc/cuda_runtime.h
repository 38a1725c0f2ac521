/* Stand-in for the CUDA runtime header that nvcc includes in every source: the declaration
   specifiers and built-in variables, on clang's own CUDA support. */
#pragma once
#define __global__ __attribute__((global))
#define __device__ __attribute__((device))
#define __host__ __attribute__((host))
#define __shared__ __attribute__((shared))
#define __constant__ __attribute__((constant))
#include <__clang_cuda_builtin_vars.h>
