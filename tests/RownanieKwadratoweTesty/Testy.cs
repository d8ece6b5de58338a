/*
 * xUnit tests for a quadratic-equation type and its console program. The first class builds
 * equations directly and checks the roots, the existence flag and the exceptions. The second swaps
 * the process-wide console streams, runs the console assembly's entry point through reflection and
 * searches the captured text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using RownanieKwadratoweBibliotekaCS;
using Xunit;

namespace RownanieKwadratoweTesty
{
    public class TestyRownania
    {
        /// <summary>
        /// For 1, -3, 2 the delta is 9 - 8 = 1, so the roots are (3 - 1) / 2 = 1 and (3 + 1) / 2 =
        /// 2; for 1, 2, 1 the delta is 0 and both roots are -1.
        /// </summary>
        [Theory]
        [InlineData(1, -3, 2, 1, 2)]
        [InlineData(1, 2, 1, -1, -1)]
        public void PierwiastkiRzeczywisteWKolejnosci(double a, double b, double c, double x1, double x2)
        {
            var rownanie = new RownanieKwadratowe(a, b, c);
            Assert.True(rownanie.CzyPierwiastkiIstnieja);
            Assert.Equal(x1, rownanie.X1);
            Assert.Equal(x2, rownanie.X2);
        }

        [Fact]
        public void UjemnaDeltaRzucaWyjatek()
        {
            var rownanie = new RownanieKwadratowe(1, 0, 1);
            Assert.False(rownanie.CzyPierwiastkiIstnieja);
            // Throws<Exception> passes only when the exception's type is exactly Exception, not a
            // subclass.
            Assert.Throws<Exception>(() => rownanie.X1);
            Assert.Throws<Exception>(() => rownanie.X2);
        }

        [Fact]
        public void ZeroweARzucaWyjatek()
        {
            Assert.Throws<ArgumentException>(() => new RownanieKwadratowe(0, 2, 4));
        }
    }

    public class TestyKonsoli
    {
        private static string Uruchom(string wejscie)
        {
            // Invariant culture keeps number parsing and printing independent of the machine's
            // locale, so "-3" and "X1=1" match.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var wyjscie = new StringWriter();
            Console.SetIn(new StringReader(wejscie));
            Console.SetOut(wyjscie);
            // The entry point receives one argument, an empty string array.
            Assembly.Load("RownanieKwadratoweKonsolaCS").EntryPoint.Invoke(null, new object[] { new string[0] });
            return wyjscie.ToString();
        }

        [Fact]
        public void PytaPonownieIWypisujePierwiastki()
        {
            // The invalid "x" makes the program ask for a again, so "a=" is printed twice before
            // "b=" and "c=".
            string wyjscie = Uruchom("x\n1\n-3\n2\n");
            Assert.Contains("a=a=b=c=", wyjscie);
            Assert.Contains("Tworzę równanie kwadratowe dla a=1, b=-3, c=2", wyjscie);
            Assert.Contains("X1=1, X2=2", wyjscie);
        }

        [Fact]
        public void UjemnaDeltaWypisujeBlad()
        {
            string wyjscie = Uruchom("1\n0\n1\n");
            Assert.Contains("Błąd: Delta jest ujemna, pierwiastek jest liczbą urojoną", wyjscie);
        }

        [Fact]
        public void KoniecWejsciaWypisujeBlad()
        {
            // Only a is supplied, so reading b reaches end of input.
            string wyjscie = Uruchom("1\n");
            Assert.Contains("Błąd: Brak danych wejściowych", wyjscie);
        }
    }
}
