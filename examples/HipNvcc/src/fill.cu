__global__ void fill(int n, float* y)
{
    for (int i = threadIdx.x; i < n; i += blockDim.x) y[i] = FILL_VALUE;
}
