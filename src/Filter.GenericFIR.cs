using System;

namespace GalroLor
{
    static partial class Filter
    {
        /// <summary>
        /// Função quer aplica um FIR genérico ao sinal de entrada
        /// </summary>
        /// <param name="inputData">Valores das amostras obtidas do som</param>
        /// <param name="previousData">Últimas amostras do som para ter valores passados no filtro</param>
        /// <param name="coeffTable">Tabela de coeficientes a aplicar</param>
        public static byte[] GenericFIR(byte[] inputData, byte[] previousData, double[] coeffTable)
        {
            double[] inputAud = new double[previousData.Length + inputData.Length]; //array com o audio de entrada totalmente processado
            double[] outputAud = new double[inputData.Length];               //array com audio de saída ainda não processado
            byte[] soundFinal = new byte[inputData.Length];                  //array com o audio final filtrado

            for (int i = 0; i < previousData.Length; i++)
                inputAud[i] = previousData[i] - 127;
            for (int i = 0; i < inputData.Length; i++)                      //passa o audio todo para o array FIR que serve ao filtro
            {
                // The whole previous block goes first, then the current one. Subtracting 127
                // centres the unsigned samples near zero.
                inputAud[previousData.Length + i] = inputData[i] - 127;
            }

            for (int j = 0; j < inputData.Length; j++)
            {
                for (int z = 0; z < coeffTable.Length; z++)
                {
                    // Output sample j is the sum of coeffTable[z] times the input sample z steps
                    // back. When j is smaller than the table length, the older samples come from
                    // previousData, which is why consecutive blocks join without gaps.
                    outputAud[j] += (inputAud[previousData.Length + j - z]) * coeffTable[z]; //Convolução do espetro do som pelos coeficientes indicados
                }
                // Sums outside 0 to 255 saturate at the ends.
                soundFinal[j] = (byte)Math.Clamp(outputAud[j] + 127, 0, 255);        //Volta converter o som a valores entre 0 e 255
            }

            return soundFinal;
        }

    }
}
