/*
 * Stores five integers in a fixed five-slot generic container, then reads each back by index and
 * prints it.
 */
using System;

namespace CSharp_Generics
{
    class Program
    {
        public class ClasseGenerica<M>
        {
            private M[] obj = new M[5];
            private int contador = 0;
            public void Adicionar(M item) 
            {
                // Stores only while contador is below 5; later calls skip the store but still
                // increment contador.
                if (contador + 1 < 6)
                {
                    obj[contador] = item;
                }
                contador++;
            }
            /// <summary>
            /// Bypasses contador; an index outside 0–4 throws IndexOutOfRangeException.
            /// </summary>
            public M this[int index]
            {
                get { return obj[index]; }
                set { obj[index] = value; }
            }
        }
        static void Main(string[] args)
        {
            Program.ClasseGenerica<int> cgInt = new Program.ClasseGenerica<int>(); // uso generics
            cgInt.Adicionar(10);
            cgInt.Adicionar(20);
            cgInt.Adicionar(30);
            cgInt.Adicionar(40);
            cgInt.Adicionar(50);
            Console.WriteLine("Classe ClasseGenerica<M> de objetos int");
            // Prints 10 through 50, one per slot.
            for (int i = 0; i < 5; i++)
            {
                Console.WriteLine(cgInt[i]);
            }
            Console.ReadKey();
        }
    }
}
