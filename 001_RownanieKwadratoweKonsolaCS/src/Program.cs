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
            double a = pobierzWspolczynnik("a");
            double b = pobierzWspolczynnik("b");
            double c = pobierzWspolczynnik("c");
            RownanieKwadratowe rownanie = null;
            try
            {
                Console.WriteLine("Tworzę równanie kwadratowe dla a={0}, b={1}, c={2}", a, b, c);
                // Any exception from construction or the root properties is reported in red
                // instead of ending the program.
                rownanie = new RownanieKwadratowe(a, b, c);
                Console.WriteLine("X1=" + rownanie.X1 + ", X2=" + rownanie.X2);
            }
            catch (Exception ex)
            {
                // The previous color is saved and restored so later console output does not stay
                // red.
                ConsoleColor kolorDomyslny = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Błąd: " + ex.Message);
                Console.ForegroundColor = kolorDomyslny;
            }
        }
        static private double pobierzWspolczynnik(string nazwaZmiennej)
        {
            bool parsowanieOK;
            double wspolczynnik;
            do
            {
                Console.Write(nazwaZmiennej + "=");
                string wejscie = Console.ReadLine();
                // double.TryParse uses the current culture, so the decimal separator accepted
                // depends on system settings. A null from ReadLine at end of input fails parsing,
                // and the loop keeps asking.
                parsowanieOK = double.TryParse(wejscie, out wspolczynnik);
            } while (!parsowanieOK);
            return wspolczynnik;
        }
    }
}
