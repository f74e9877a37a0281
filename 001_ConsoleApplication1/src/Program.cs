/*
 * Prints three two-dice demonstrations in order. The first enumerates all 36 ordered face pairs
 * and prints each sum's frequency, percentage and an asterisk histogram. The second shows ten
 * simulated rolls, and the third prints a 6x6 table of face sums. Only the simulated rolls use the
 * shared static Random, through getDado.
 */
using System;
using System.Linq;

namespace ConsoleApplication1
{
    class Program
    {
        /// <summary>
        /// One generator shared across calls, so successive getDado results come from a single
        /// sequence.
        /// </summary>
        static Random random = new Random();

        static void Main(string[] args)
        {
            CalculaSomaDoisDados();
            Console.WriteLine();
            JogaDados();
            Console.WriteLine();
            ExibeTabelaDoisDados();
        } // end method Main

        public static void CalculaSomaDoisDados()
        {
            // create array of frequency counters
            int[] frequency = new int[13];

            int total = 0; // total for all dice rolls
            int i, j, k;
            for (i = 1; i <= 6; i++)
            {
                int num = 0;
                for (j = 1; j <= 6; j++)
                {
                    num = i + j;
                    Console.WriteLine("{3,2}, i={0}, j={1}, i+j={2,2}", i, j, num, total + 1);
                    // Sums span 2 to 12, so the 13-slot array is indexed directly by sum and slots
                    // 0 and 1 stay zero.
                    ++frequency[num];
                    ++total;
                } // end for
            } // end for

            // display results
            Console.WriteLine();
            Console.WriteLine("{0,6}   {1,3}  - {2,6} ", "soma", "freq", "prob");

            for (k = 2; k < frequency.Length; k++)
            {
                // The probability divides by the 36 possible pairs; for sum 7, 6/36*100 prints
                // 16.67%.
                Console.Write("{0,6}={1,3}/36 - {2,6:F2}% ", k, frequency[k], ((double)frequency[k] / 36) * 100);

                // draw histogram from asterisks
                for (int stars = 0; stars < frequency[k]; stars++)
                {
                    Console.Write("*");
                } // end for

                Console.WriteLine();
            } // end for

        } // end method CalculaSomaDoisDados

        public static int getDado()
        {
            // The upper bound is exclusive, so faces are 1 to 6.
            return random.Next(1, 7);
        }


        public static void JogaDados()
        {
            int NumeroJogadas = 10;
            int[] valores = new int[NumeroJogadas];
            int dado1, dado2;
            for (int i = 0; i < valores.Length; i++)
            {
                dado1 = getDado();
                dado2 = getDado();
                valores[i] = dado1 + dado2;
                Console.WriteLine("dado1={0}, dado2={1}, soma={2}", dado1, dado2, valores[i]);
            }
        }

        public static void ExibeTabelaDoisDados()
        {

            // Three spaces match the width-3 row label so the column headers line up.
            Console.Write("   ");
            for (int i = 1; i <= 6; i++)
            {
                Console.Write("{0,3}", i);
            }
            Console.WriteLine();

            for (int i = 1; i <= 6; i++)
            {
                Console.Write("{0,3}", i);
                for (int j = 1; j <= 6; j++)
                {
                    // Each cell is the row face plus the column face; row 3, column 4 shows 7.
                    Console.Write("{0,3}", i + j);
                }
                Console.WriteLine();
            }
        }
    }
}
