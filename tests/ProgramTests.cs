/*
 * Tests two programs: one is run through its entry point and must print 50 before failing on a
 * cast, and the other is a generic int container that returns added values in order and holds
 * five.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void NaoGenericsEscreve50ELancaInvalidCast()
        {
            StringWriter saida = new StringWriter();
            TextWriter original = Console.Out;
            // Output is captured here and restored in the finally block, even when an assertion
            // fails.
            Console.SetOut(saida);
            try
            {
                MethodInfo main = typeof(CSharp_NaoGenerics.Aluno).Assembly.EntryPoint;
                // Reflection wraps an exception thrown inside the entry point, so the cast failure
                // shows up as the inner exception.
                TargetInvocationException erro = Assert.Throws<TargetInvocationException>(
                    () => main.Invoke(null, new object[] { new string[0] }));
                Assert.IsType<InvalidCastException>(erro.InnerException);
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.Equal("50" + Environment.NewLine, saida.ToString());
        }

        [Fact]
        public void ClasseGenericaDevolveOsValoresAdicionados()
        {
            CSharp_Generics.Program.ClasseGenerica<int> cgInt = new CSharp_Generics.Program.ClasseGenerica<int>();
            for (int valor = 10; valor <= 50; valor += 10)
            {
                cgInt.Adicionar(valor);
            }
            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, new[] { cgInt[0], cgInt[1], cgInt[2], cgInt[3], cgInt[4] });
        }

        [Fact]
        public void SextoAdicionarEDescartadoEIndice5Lanca()
        {
            CSharp_Generics.Program.ClasseGenerica<int> cgInt = new CSharp_Generics.Program.ClasseGenerica<int>();
            // Six values go into five slots, so the sixth call must not throw, but reading index 5
            // must.
            for (int valor = 1; valor <= 6; valor++)
            {
                cgInt.Adicionar(valor);
            }
            Assert.Equal(5, cgInt[4]);
            Assert.Throws<IndexOutOfRangeException>(() => cgInt[5]);
        }
    }
}
