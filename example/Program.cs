/*
 * Runs a two-tap moving-average filter over one block of 8-bit samples, then prints the filtered
 * bytes and the block's spectrum.
 */
using System;

namespace GalroLor
{
    static class Program
    {
        static void Main()
        {
            //предыдущий и текущий блоки 8-битных отсчётов
            byte[] previousData = { 127, 127, 127, 127, 127, 127, 127, 127 };
            byte[] inputData = { 127, 217, 254, 217, 127, 37, 0, 37 };
            //фильтр скользящего среднего по двум отсчётам
            double[] coeffTable = { 0.5, 0.5 };

            // previousData supplies the samples that come before inputData's first one, so the
            // first outputs depend on it.
            Console.WriteLine("FIR: " + string.Join(" ", Filter.GenericFIR(inputData, previousData, coeffTable)));
            // Prints one spectrum value per input sample, each rounded to one decimal place.
            Console.WriteLine("FFT: " + string.Join(" ", Array.ConvertAll(Filter.FastFourierTransform(inputData), bin => bin.ToString("0.0"))));
        }
    }
}
