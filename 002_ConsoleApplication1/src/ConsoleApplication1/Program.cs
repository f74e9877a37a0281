/*
 * Simulates 36000 rolls of two dice, adds them pairwise, tallies each sum from 2 to 12, and prints
 * every nonzero count with its percentage before printing the two-dice sum table.
 */
using System;
namespace ConsoleApplication1 {
	class Program {
		private static Random rnd=new Random();
		static int jogaDado() {
			// The upper bound of Next is exclusive, so results run from 1 to 6.
			return rnd.Next(1,7);
		}		
		private static int[] geraArray(int tam) {		
			int[] a = new int[tam];
			for(int i=0; i<tam; i++) {
				a[i] = jogaDado();
			}
			return a;
		}
		
		/// <summary>
		/// The length is taken from a, so b must be at least as long.
		/// </summary>
		private static int[] somaArray(int[] a, int[] b) {
			Console.WriteLine("size={0}", a.Length);
			int[] c = new int[a.Length];
			for(int i=0; i<a.Length; i++) {
				c[i] = a[i]+b[i];
			}
			return c;
		}

		private static int[] processaArray(int[] d) {
			// There are eleven slots, one per sum from 2 to 12, and sum s goes to index s-2; for
			// example, 3+4=7 lands in a[5].
			int[] a = new int[2*6-1];
			
			for(int i=0; i<d.Length; i++) {
				switch(d[i]) {
					case 2:  a[ 0]++; break;
					case 3:  a[ 1]++; break;
					case 4:  a[ 2]++; break;
					case 5:  a[ 3]++; break;
					case 6:  a[ 4]++; break;
					case 7:  a[ 5]++; break;
					case 8:  a[ 6]++; break;
					case 9:  a[ 7]++; break;
					case 10: a[ 8]++; break;
					case 11: a[ 9]++; break;
					case 12: a[10]++; break;
				}
			}
			return a;
		}

		public static void exibe(int[] a) {
		
			for(int i=0; i<a.Length; i++) {
				Console.Write("a[{0,2}]={1,2} ",i, a[i]);			
			}		
			Console.WriteLine();
		}
	
		public static void Main(string[] args) {
		    
		    int[] a = geraArray(36000);
		    int[] b = geraArray(36000);
		    
		    Console.WriteLine("Soma dos arrays a e b:");
			
		    int[] c = somaArray(a,b);
		    int[] d = processaArray(c);

		    for(int i=0; i < d.Length; i++) {
				if(d[i]==0) {
					continue;
		    	}		    	
			    // Adding two to the index restores the sum, and dividing by 36000.0 keeps the
			    // percentage fractional.
			    Console.WriteLine("c[{0,2}]={1,6}, p={2,8} ",(i+2), d[i], d[i]/36000.0*100);
		    }
		    Console.WriteLine();		
		    DiceSumPrinter.PrintDiceSums();
		}
	}
}
