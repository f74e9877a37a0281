/*
 * Prints a six-by-six grid of two-dice sums and tallies how many cells give each sum from 2 to 12.
 */
using System;

class DiceSumPrinter {
	public static void PrintDiceSums () {

		int[] r = new int[11];
		
		Console.Write("   ");
		for(int i=1; i<=6; i++) {
			Console.Write("{0,3}",i);
		}
		Console.WriteLine();
		
		for(int i=1; i<=6; i++) {
			Console.Write("{0,3}", i);
			for(int j=1; j<=6; j++) {
				Console.Write("{0,3}",i+j);
				switch(i+j) {
					case 2: 	r[ 0]++; break;
					case 3: 	r[ 1]++; break;
					case 4: 	r[ 2]++; break;
					case 5: 	r[ 3]++; break;
					case 6: 	r[ 4]++; break;
					case 7: 	r[ 5]++; break;
					case 8: 	r[ 6]++; break;
					case 9: 	r[ 7]++; break;
					case 10: 	r[ 8]++; break;
					case 11: 	r[ 9]++; break;
					case 12: 	r[10]++; break;					
				}	
			}
			Console.WriteLine ();
			// The tally r is never reset, so each row's listing is cumulative, and after the sixth
			// row the counter reaches 36.
			int cont=0;
			for(int k=0; k<r.Length; k++) {
				Console.WriteLine ("{0} --> {1}", k+2,r[k]);
				cont += r[k];
			}
			Console.WriteLine ("Contador={0}", cont);
		}
    }
}
