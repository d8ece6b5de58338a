/*
 * Reads the coefficients a, b and c from the console, builds a RownanieKwadratowe from them and
 * prints its X1 and X2. Each coefficient is read by pobierzWspolczynnik, which keeps prompting
 * until the input parses. Any failure, including end of input, is reported by Main.
 */
using System;
using RownanieKwadratoweBibliotekaCS;

namespace RownanieKwadratoweKonsolaCS
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Rozwiązywanie równania kwadratowego");
            Console.WriteLine("Podaj współczynniki równania:");
            RownanieKwadratowe rownanie = null;
            try
            {
                double a = pobierzWspolczynnik("a");
                double b = pobierzWspolczynnik("b");
                double c = pobierzWspolczynnik("c");
                Console.WriteLine("Tworzę równanie kwadratowe dla a={0}, b={1}, c={2}", a, b, c);
                // Any exception from reading, construction or the root properties is reported in red
                // instead of ending the program.
                rownanie = new RownanieKwadratowe(a, b, c);
                Console.WriteLine("X1=" + rownanie.X1 + ", X2=" + rownanie.X2);
            }
            catch (Exception ex)
            {
                // The current color is saved so the console returns to it after the red message.
                ConsoleColor kolorDomyslny = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Błąd: " + ex.Message);
                Console.ForegroundColor = kolorDomyslny;
            }
        }
        /// <summary>
        /// Repeats the prompt until parsing succeeds. For example, entering "abc" asks again, while
        /// entering "2" returns 2.0.
        /// </summary>
        static private double pobierzWspolczynnik(string nazwaZmiennej)
        {
            bool parsowanieOK;
            double wspolczynnik;
            do
            {
                Console.Write(nazwaZmiennej + "=");
                string wejscie = Console.ReadLine();
                // ReadLine returns null at end of input. Throwing here ends a loop that would
                // otherwise never stop.
                if (wejscie == null)
                    throw new Exception("Brak danych wejściowych");
                // double.TryParse uses the current culture, so the decimal separator accepted
                // depends on system settings.
                parsowanieOK = double.TryParse(wejscie, out wspolczynnik);
            } while (!parsowanieOK);
            return wspolczynnik;
        }
    }
}
