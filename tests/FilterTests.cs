using System;
using System.Linq;
using Xunit;

namespace GalroLor.Tests
{
    public class FilterTests
    {
        [Fact]
        public void FastFourierTransformGivesOneMagnitudePerSample()
        {
            Assert.Equal(new double[] { 512, 0, 0, 0 }, Rounded(Filter.FastFourierTransform(new byte[] { 128, 128, 128, 128 })));
            Assert.Equal(new double[] { 510, 0, 510, 0 }, Rounded(Filter.FastFourierTransform(new byte[] { 0, 255, 0, 255 })));
            Assert.Empty(Filter.FastFourierTransform(new byte[0]));
        }

        [Fact]
        public void GenericFIRTakesItsFirstOutputsFromThePreviousBlock()
        {
            // Centred on 127: previous ends in 20, input is 0, 40, -20, 0; the taps are 1 and 0.5.
            byte[] previous = { 10, 20, 30, 147 };
            byte[] input = { 127, 167, 107, 127 };

            Assert.Equal(new byte[] { 137, 167, 127, 117 }, Filter.GenericFIR(input, previous, new[] { 1, 0.5 }));
            // A longer previous block still hands on its last samples.
            Assert.Equal(new byte[] { 137, 167, 127, 117 }, Filter.GenericFIR(input, new byte[] { 0, 0, 10, 20, 30, 147 }, new[] { 1, 0.5 }));
            // Sums past either end saturate at 0 and 255.
            Assert.Equal(new byte[] { 255, 0 }, Filter.GenericFIR(new byte[] { 255, 0 }, new byte[] { 127, 127 }, new double[] { 2 }));
        }

        static double[] Rounded(double[] values) => values.Select(value => Math.Round(value, 6)).ToArray();
    }
}
