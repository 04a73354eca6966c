/*
 * Decides whether a date is near full moon. It builds an approximate day count, divides it by the
 * mean lunar cycle and rounds the leftover fraction to one of eight phases. Main prints the result
 * for today.
 */
using System;

namespace ClassLibrary
{
    public class MoonPhase
    {
        private static void Main()
        {
            DateTime dt = DateTime.Now;
            bool moonEvent = MoonPhase.GetMoonPhase(dt);
            Console.WriteLine("The moon phase on {0} is '{1}'", dt.ToShortDateString(), moonEvent);
            Console.ReadLine();
        }

        /// <summary>
        /// Example: 6 January 2000 becomes year 1999, month 14, about 36530.06 days and 1237.02
        /// cycles. The fraction of about 0.024 rounds to phase 0, so the method returns false.
        /// </summary>
        public static bool GetMoonPhase(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            if (month < 3)
            {
                year--;
                month += 12;
            }

            ++month;
            double c = 365.25 * year;
            double e = 30.6 * month + day;
            double jd = c + e - 694039.09;
            jd /= 29.5305882;
            int b = (int)jd;
            jd -= b;
            b = (int)System.Math.Round((jd * 8));
            // A fraction near 1 rounds to 8, which is the next new moon, so it wraps to 0.
            if (b >= 8)
                b = 0;
            // 0 => new Moon
            // 2 => quadrature
            // 4 => Full Moon
            // 6 => quadrature

            return (b == 4);
        }
    }
}
