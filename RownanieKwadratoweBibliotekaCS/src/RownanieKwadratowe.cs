/*
 * Solves a real quadratic equation a·x² + b·x + c = 0. The constructor rejects a = 0, computes the
 * discriminant once and caches its square root when it is non-negative. X1 and X2 then apply the
 * quadratic formula to that cached root, and reading either one throws when the discriminant is
 * negative.
 */
using System;

namespace RownanieKwadratoweBibliotekaCS
{
    public class RownanieKwadratowe
    {
        private bool czyPierwiastkiIstnieja;

        public bool CzyPierwiastkiIstnieja
        {
            get { return czyPierwiastkiIstnieja; }
            private set { czyPierwiastkiIstnieja = value; }
        }

        private double a = 0;
        private double b = 0;
        private double c = 0;

        private double? delta_pierwiastek = null;

        public RownanieKwadratowe(double a, double b = 0.0, double c = 0.0)
        {
            if (a == 0.0)
                throw new ArgumentException("Współczynnik a nie może być równy zero");
            this.a = a; this.b = b; this.c = c;

            var _delta = delta();

            // A zero discriminant counts as having roots: a=1, b=2, c=1 gives delta 0, so X1 = X2
            // = -1.
            CzyPierwiastkiIstnieja = _delta >= 0.0;

            if (CzyPierwiastkiIstnieja)
                delta_pierwiastek = Math.Sqrt(_delta);
        }

        private double delta()
        {
            return (b * b) - (4.0 * a * c);
        }

        private double DeltaPierwiastek
        {
            get
            {
                if(delta_pierwiastek.HasValue)
                    return delta_pierwiastek.Value;
                else
                    throw new Exception("Delta jest ujemna, pierwiastek jest liczbą urojoną");
            }
        }

        public double X1
        {
            // Subtracting the root means that for a>0 X1 is the smaller root: a=1, b=-3, c=2 gives
            // root 1, so X1=1 and X2=2.
            get { return (-b - DeltaPierwiastek) / (2.0 * a); }
        }

        public double X2
        {
            get { return (-b + DeltaPierwiastek) / (2.0 * a); }
        }
    }
}
