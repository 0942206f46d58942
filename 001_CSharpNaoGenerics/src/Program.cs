using System;
using System.Collections;

namespace CSharp_NaoGenerics
{
    public class Aluno
    {
        public int id { get; set; }
        public string nome { get; set; }
    }

    class Program
    {
        static void Main(string[] args)
        {
            // ArrayList stores each element as object, so the boxed int 50, a string and an Aluno
            // can share one list.
            ArrayList lista = new ArrayList();
            lista.Add(50);
            lista.Add("Lanvevio");
            lista.Add(new Aluno());

            foreach (int valor in lista)
            {
                Console.WriteLine(valor);
            }
            // Waits for a line of input, keeping the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
