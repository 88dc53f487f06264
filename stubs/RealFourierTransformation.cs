// Stand-in for Math.NET Iridium's RealFourierTransformation, which no registry serves.
// It hands the transform on to MathNet.Numerics 5.0.0, unscaled.
using System.Linq;
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;

namespace MathNet.Numerics.Transformations
{
    class RealFourierTransformation
    {
        public void TransformForward(double[] samples, out double[] fftReal, out double[] fftImag)
        {
            Complex[] spectrum = samples.Select(sample => new Complex(sample, 0)).ToArray();
            Fourier.Forward(spectrum, FourierOptions.NoScaling);
            fftReal = spectrum.Select(bin => bin.Real).ToArray();
            fftImag = spectrum.Select(bin => bin.Imaginary).ToArray();
        }
    }
}
