__global__ void broken(float* y) { y[0] = undefined_value; }
