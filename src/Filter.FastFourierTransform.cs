using System;
using MathNet.Numerics.Transformations;

namespace GalroLor
{
    static partial class Filter
    {

        /// <summary>
        /// Амплитудный спектр входного массива
        /// </summary>
        /// <param name="inputData">Входной массив</param>
        /// <returns></returns>
        public static double[] FastFourierTransform(byte[] inputData)
        {
            // Input bytes are unsigned 0..255, so the DC bin carries the sum of all samples; for 4
            // samples of 128 bin 0 is 512. Empty input yields an empty result.
            double[] outputDataRe = new double[(inputData.Length)];
            double[] outputRe = new double[0];
            double[] outputImag = new double[0];
            double[] outputData = new double[(inputData.Length)];
            //инициализация объекта для выполнения преобразования Фурье
            RealFourierTransformation fft = new RealFourierTransformation();
            //преобразование байтового массива в double
            for (int i = 0; i < inputData.Length; i++)
                outputDataRe[i] = ((double)inputData[i]);

            //прямое преобразоание Фурье
            fft.TransformForward(outputDataRe, out outputRe, out outputImag);
            //расчет амплитудных коэффициентов и запись их в выходной массив
            for (int i = 0; i < outputData.Length; i++)
            {
                // Magnitude per bin, one output per input sample; for Re=3, Im=4 the value is 5.
                // Every bin up to the input length is read.
                outputData[i] = Math.Sqrt(outputRe[i] * outputRe[i] + outputImag[i] * outputImag[i]);
            }
            
            return outputData;
        }
    }    
}
