/*
 * Produces random arithmetic exercises. Each public rbN method picks an operation sign, either at
 * random from plm or fixed, and stores it in znak. It then calls the generator with the same
 * number, which fills first and second with operands that follow that exercise type's rule, such
 * as no carry, a forced carry or landing on a round ten. Generators draw digits from the shared
 * Random and call themselves again whenever a draw breaks the rule. generate and generateDivision
 * build multiplication and division text from a caller's table, using whatever znak already holds.
 * The object keeps only the latest exercise.
 */
using System;

namespace Mathematica
{
    class Primer
    {
        /// <summary>
        /// Operands of the latest exercise, overwritten by every generator; for subtraction, first
        /// is the minuend.
        /// </summary>
        public int first = 0;
        public int second = 0;
        /// <summary>
        /// Sign text printed by generate and generateDivision; rbN methods set it to "+" or "-",
        /// and generateZnak sets it to "x" or ":".
        /// </summary>
        public string znak = "";
        public string[] plm = { "+", "-" };
        /// <summary>
        /// One Random shared by every method, so all draws advance the same sequence.
        /// </summary>
        public Random rand = new Random();
        /// <summary>
        /// Read by generate, which uses both flags, and by generateDivision, which uses only
        /// UseOne, to add 0 or 1 to the range of the second factor.
        /// </summary>
        public bool UseNul = false;
        public bool UseOne = false;

        /// <summary>
        /// Each rbN stores the sign in znak first and then lets it decide which generator of the
        /// same number fills first and second.
        /// </summary>
        public void rb1()
        {
            // rand.Next(2) yields 0 or 1, so "+" and "-" are equally likely.
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl1();
            }
            else
            {
                generatem1();
            }

        }
        public void rb2()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl2();
            }
            else
            {
                generatem2();
            }
        }
        public void rb3()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl3();
            }
            else
            {
                generatem3();
            }
        }
        public void rb4()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl4();
            }
            else
            {
                generatem4();
            }
        }
        public void rb5()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl5();
            }
            else
            {
                generatem5();
            }
        }
        public void rb6()
        {
            // Exercise type 6 has only a subtraction generator, so its sign is fixed; types 8 and
            // 9 likewise only add, and type 10 only subtracts.
            znak = "-";
            generatem6();
        }
        public void rb7()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl7();
            }
            else
            {
                generatem7();
            }
        }
        public void rb8()
        {
            znak = "+";
            generatepl8();
        }
        public void rb9()
        {
            znak = "+";
            generatepl9();
        }
        public void rb10()
        {
            znak = "-";
            generatem10();
        }
        public void rb11()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl11();
            }
            else
            {
                generatem11();
            }
        }
        public void rb12()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl12();
            }
            else
            {
                generatem12();
            }
        }
        public void rb13()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl13();
            }
            else
            {
                generatem13();
            }
        }
        public void rb14()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl14();
            }
            else
            {
                generatem14();
            }
        }
        public void rb15()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl15();
            }
            else
            {
                generatem15();
            }
        }
        public void rb16()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl16();
            }
            else
            {
                generatem16();
            }
        }
        public void rb17()
        {
            znak = plm[rand.Next(plm.Length)];
            if (znak == "+")
            {
                generatepl17();
            }
            else
            {
                generatem17();
            }
        }
        /// <summary>
        /// Teens addition without carry: i and j run from 1 to 9 because the upper bound of Next is
        /// exclusive, and i + j &lt;= 10 keeps the sum at most 20, e.g. i=3, j=5 gives 13 + 5 = 18.
        /// A rejected draw is retried by recursion, each retry on a new stack frame.
        /// </summary>
        void generatepl1()
        {
            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            if (i + j <= 10)
            {
                first = i + 10;
                second = j;
            }

            else
            {
                generatepl1();
            }
        }

        /// <summary>
        /// Teens subtraction without borrow: i &gt; j, e.g. i=7, j=2 gives 17 - 2 = 15; equal draws
        /// are rejected, so the answer runs from 11 to 18.
        /// </summary>
        void generatem1()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            if (i > j)
            {
                first = i + 10;
                second = j;
            }
            else
            {
                generatem1();
            }
        }
        /// <summary>
        /// Ten plus a digit; every draw fits, so there is no retry.
        /// </summary>
        void generatepl2()
        {

            first = 10;
            second = rand.Next(1, 10);
        }

        /// <summary>
        /// Two forms with equal chance: "-1" removes the units, e.g. 16 - 6 = 10, and "-2" removes
        /// the ten, e.g. 16 - 10 = 6.
        /// </summary>
        void generatem2()
        {
            string[] variants = { "-1", "-2" };
            string variant = variants[rand.Next(variants.Length)];
            int i = rand.Next(1, 10);
            if (variant == "-1")
            {
                first = i + 10;
                second = i;
            }
            else
            {
                first = i + 10;
                second = 10;
            }
        }
        /// <summary>
        /// Round tens whose sum is at most 100, e.g. 30 + 70 = 100.
        /// </summary>
        void generatepl3()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            if (i + j <= 10)
            {
                first = i * 10;
                second = j * 10;
            }

            else
            {
                generatepl3();
            }
        }

        /// <summary>
        /// Here i runs from 1 to 10, so first can be 100, e.g. 100 - 40; i &gt; j keeps the
        /// difference positive.
        /// </summary>
        void generatem3()
        {

            int i = rand.Next(1, 11);
            int j = rand.Next(1, 10);
            if (i > j)
            {
                first = i * 10;
                second = j * 10;
            }
            else
            {
                generatem3();
            }
        }
        /// <summary>
        /// Builds first by joining digit strings, e.g. k=4, i=3 gives "43" and then 43. Because i +
        /// j &lt; 10, adding j never carries; k starts at 2, so first is at least 21.
        /// </summary>
        void generatepl4()
        {
            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(2, 10);
            if (i + j < 10)
            {
                string g = Convert.ToString(k) + Convert.ToString(i);
                first = Convert.ToInt16(g);
                second = j;
            }
            else
            {
                generatepl4();
            }
        }

        /// <summary>
        /// Uses the same digit joining with k from 3; i &gt; j means subtracting j never borrows,
        /// e.g. 58 - 3 = 55.
        /// </summary>
        void generatem4()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(3, 10);
            if (i > j)
            {
                string g = Convert.ToString(k) + Convert.ToString(i);
                first = Convert.ToInt16(g);
                second = j;
            }
            else
            {
                generatem4();
            }
        }

        /// <summary>
        /// Two digits whose sum passes ten, e.g. 7 + 6 = 13; a sum of exactly 10 is rejected.
        /// </summary>
        void generatepl5()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            if (i + j > 10)
            {
                first = i;
                second = j;
            }
            else
            {
                generatepl5();
            }
        }

        /// <summary>
        /// Crossing ten downward: i &lt; j forces a borrow, e.g. i=3, j=7 gives 13 - 7 = 6.
        /// </summary>
        void generatem5()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            if (i < j)
            {
                first = i + 10;
                second = j;
            }
            else
            {
                generatem5();
            }

        }
        /// <summary>
        /// Round ten minus a digit, e.g. 40 - 7 = 33.
        /// </summary>
        void generatem6()
        {
            first = rand.Next(1, 10) * 10;
            second = rand.Next(1, 10);
        }
        /// <summary>
        /// Round ten plus a digit, e.g. 40 + 7 = 47.
        /// </summary>
        void generatepl7()
        {

            first = rand.Next(1, 10) * 10;
            second = rand.Next(1, 10);
        }

        /// <summary>
        /// A two-digit number minus its own tens, so the answer is its units digit: i=5, j=7 gives
        /// 57 - 50 = 7.
        /// </summary>
        void generatem7()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            string g = Convert.ToString(i) + Convert.ToString(j);
            first = Convert.ToInt16(g);
            second = i * 10;
        }
        /// <summary>
        /// Adds the complement of the units digit, so the sum lands on the next round ten: 47 + 3 =
        /// 50, and with i=9 it reaches 100.
        /// </summary>
        void generatepl8()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            string g = Convert.ToString(i) + Convert.ToString(j);
            first = Convert.ToInt16(g);
            second = 10 - j;
        }
        /// <summary>
        /// Round tens added to a two-digit number; i + k &lt; 10 keeps the sum below 100, e.g. 36 +
        /// 40 = 76.
        /// </summary>
        void generatepl91()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (i + k < 10)
            {
                string g = Convert.ToString(i) + Convert.ToString(j);
                first = Convert.ToInt16(g);
                second = k * 10;
            }
            else
            {
                generatepl91();
            }
        }
        /// <summary>
        /// j may be 0, so first can be a round ten such as 50; j + k &lt; 10 stops the units from
        /// carrying, e.g. 52 + 4 = 56.
        /// </summary>
        void generatepl92()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(0, 10);
            int k = rand.Next(1, 10);
            if (j + k < 10)
            {
                string g = Convert.ToString(i) + Convert.ToString(j);
                first = Convert.ToInt16(g);
                second = k;
            }
            else
            {
                generatepl92();
            }
        }
        /// <summary>
        /// Chooses form 91 (adding tens) or form 92 (adding units) with equal chance.
        /// </summary>
        void generatepl9()
        {

            string[] variants = { "-1", "-2" };
            string variant = variants[rand.Next(variants.Length)];
            if (variant == "-1") generatepl91(); else generatepl92();
        }

        /// <summary>
        /// Round tens subtracted with i &gt;= k, so the tens may cancel, e.g. 47 - 40 = 7.
        /// </summary>
        void generatem101()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (i >= k)
            {
                string g = Convert.ToString(i) + Convert.ToString(j);
                first = Convert.ToInt16(g);
                second = k * 10;
            }
            else
            {
                generatem101();
            }
        }
        /// <summary>
        /// Units subtracted with j &gt;= k, so a zero units digit is allowed, e.g. 47 - 7 = 40.
        /// </summary>
        void generatem102()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (j >= k)
            {
                string g = Convert.ToString(i) + Convert.ToString(j);
                first = Convert.ToInt16(g);
                second = k;
            }
            else
            {
                generatem102();
            }
        }
        void generatem10()
        {

            string[] variants = { "-1", "-2" };
            string variant = variants[rand.Next(variants.Length)];
            if (variant == "-1") generatem101(); else generatem102();
        }

        /// <summary>
        /// i + j &lt;= 10 limits the tens, so the sum is at most 109 (for example i + j = 10 and
        /// k=9), e.g. 30 + 45 = 75.
        /// </summary>
        void generatepl11()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (i + j <= 10)
            {
                first = i * 10;
                second = Convert.ToInt32(Convert.ToString(j) + Convert.ToString(k));
            }

            else
            {
                generatepl11();
            }
        }
        /// <summary>
        /// k is never 0, so the units column of round tens minus a two-digit number always borrows;
        /// i &gt; j keeps the result positive, e.g. 70 - 34 = 36.
        /// </summary>
        void generatem11()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (i > j)
            {
                first = i * 10;
                second = Convert.ToInt32(Convert.ToString(j) + Convert.ToString(k));
            }
            else
            {
                generatem11();
            }
        }
        /// <summary>
        /// Neither column carries, since i + j &lt; 10 and k + l &lt; 10, e.g. 23 + 45 = 68.
        /// </summary>
        void generatepl12()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            int l = rand.Next(1, 10);
            if (i + j < 10 && k + l < 10)
            {
                first = i * 10 + k;
                second = j * 10 + l;
            }

            else
            {
                generatepl12();
            }
        }
        /// <summary>
        /// Both comparisons are strict, so neither digit of the answer is zero, e.g. 68 - 45 = 23.
        /// </summary>
        void generatem12()
        {
            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            int l = rand.Next(1, 10);
            if (i > j && k > l)
            {
                first = i * 10 + k;
                second = j * 10 + l;
            }
            else
            {
                generatem12();
            }
        }
        /// <summary>
        /// Forces a units carry with j + k &gt; 10, e.g. 38 + 5 = 43; with i=9 the sum can pass
        /// 100, e.g. 98 + 9 = 107.
        /// </summary>
        void generatepl13()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (j + k > 10)
            {
                first = i * 10 + j;
                second = k;
            }
            else
            {
                generatepl13();
            }
        }

        /// <summary>
        /// j &lt; k forces a borrow from the tens, e.g. 43 - 7 = 36.
        /// </summary>
        void generatem13()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            if (j < k)
            {
                first = i * 10 + j;
                second = k;
            }
            else
            {
                generatem13();
            }

        }
        /// <summary>
        /// Forces a units carry while keeping the total below 100, e.g. 27 + 38 = 65.
        /// </summary>
        void generatepl14()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            int l = rand.Next(1, 10);
            if (k + l > 10 && ((i * 10 + k) + (j * 10 + l)) < 100)
            {
                first = i * 10 + k;
                second = j * 10 + l;
            }
            else
            {
                generatepl14();
            }
        }
        /// <summary>
        /// Forces a units borrow with a positive result, e.g. 52 - 38 = 14.
        /// </summary>
        void generatem14()
        {
            int i = rand.Next(1, 10);
            int j = rand.Next(1, 10);
            int k = rand.Next(1, 10);
            int l = rand.Next(1, 10);
            if (k < l && (((i * 10 + k) - (j * 10 + l))) > 0)
            {
                first = i * 10 + k;
                second = j * 10 + l;
            }
            else
            {
                generatem14();
            }

        }
        /// <summary>
        /// first ends in 9, so adding 1 rolls over the tens: i=3, j=5 gives 349 + 1 = 350, and j=9
        /// gives 399 + 1 = 400.
        /// </summary>
        void generatepl15()
        {

            int i = rand.Next(2, 10);
            int j = rand.Next(1, 10);
            first = i * 100 + j * 10 - 1;
            second = 1;
        }

        /// <summary>
        /// A three-digit round ten minus 1, e.g. 350 - 1 = 349; j=0 gives 300 - 1 = 299, which
        /// borrows through two columns.
        /// </summary>
        void generatem15()
        {
            int i = rand.Next(2, 10);
            int j = rand.Next(0, 10);
            first = i * 100 + j * 10;
            second = 1;
        }
        /// <summary>
        /// j + k &lt;= 10 keeps the sum inside the hundred or exactly on the next one, e.g. 230 +
        /// 50 = 280 or 270 + 30 = 300.
        /// </summary>
        void generatepl16()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(0, 10);
            int k = rand.Next(1, 10);
            if ((j + k) <= 10)
            {
                first = i * 100 + j * 10;
                second = k * 10;
            }
            else
            {
                generatepl16();
            }

        }
        /// <summary>
        /// Accepted when the tens subtract without borrow, as in 450 - 20 = 430, or when first is a
        /// round hundred (j == 0), as in 400 - 30 = 370, which borrows from the hundreds.
        /// </summary>
        void generatem16()
        {

            int i = rand.Next(1, 10);
            int j = rand.Next(0, 10);
            int k = rand.Next(1, 10);
            if (j > k || j == 0)
            {
                first = i * 100 + j * 10;
                second = k * 10;
            }
            else
            {
                generatem16();
            }
        }
        /// <summary>
        /// A three-digit first plus a second of 1 to 999, with the sum capped at 1000, e.g. 650 +
        /// 350 = 1000.
        /// </summary>
        void generatepl17()
        {

            int i = rand.Next(100, 1000);
            int j = rand.Next(1, 1000);
            if ((i + j) <= 1000)
            {
                first = i;
                second = j;
            }
            else
            {
                generatepl17();
            }


        }
        /// <summary>
        /// i &gt; j keeps the difference positive; second may have one, two or three digits.
        /// </summary>
        void generatem17()
        {

            int i = rand.Next(100, 1000);
            int j = rand.Next(1, 1000);
            if ((i > j))
            {
                first = i;
                second = j;
            }
            else
            {
                generatem17();
            }
        }
        /// <summary>
        /// first comes from checki and second from factors, default 2 to 9, with 0 and/or 1 added
        /// by the flags. Only the printed order is random, and znak is printed as it already
        /// stands. Random.Next(0) returns 0, so an empty checki throws IndexOutOfRangeException.
        /// </summary>
        public string generate(int[] checki, ref string str)
        {
            int[] factors = { 2, 3, 4, 5, 6, 7, 8, 9 };
            first = checki[rand.Next(checki.Length)];
            if (UseOne && !UseNul) factors = new[] { 1,2, 3, 4, 5, 6, 7, 8, 9 };
            if (UseNul && !UseOne) factors = new[] { 0, 2, 3, 4, 5, 6, 7, 8, 9 };
            if (UseNul && UseOne) factors = new[] { 0, 1,2, 3, 4, 5, 6, 7, 8, 9 };
            second = factors[rand.Next(factors.Length)];
            int[] two = { first, second };
            int left = two[rand.Next(two.Length)];
            str = left + " " + znak + " ";

            // Prints whichever operand was not put on the left; if both are equal, either branch
            // prints the same value.
            if (second == left)
                str += first + " =";
            else
            {
                str += second + " =";
            }

            return str;
        }
        /// <summary>
        /// Division with an exact quotient: the divisor comes from checki, and the dividend is a
        /// factor times it. Only UseOne widens factors. A zero in checki makes first / second throw
        /// DivideByZeroException.
        /// </summary>
        public string generateDivision(int[] checki, ref string str)
        {
            int[] factors = { 2, 3, 4, 5, 6, 7, 8, 9 };
            if (UseOne) factors = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            second = checki[rand.Next(checki.Length)];
            first = factors[rand.Next(factors.Length)]*second;
            // For example, with checki holding 4 and a factor of 6, first is 24 and the text shows
            // "24 : 6 =" or "24 : 4 =". Both divide exactly, and second ends up holding the shown
            // divisor.
            int[] two = { first / second, second };
            second = two[rand.Next(two.Length)];
            str = first+ " " + znak + " " + second + " =";
            return str;
        }
        /// <summary>
        /// Sets znak to "x" or ":" with equal chance; generate and generateDivision only read znak.
        /// </summary>
        public void generateZnak()
        {
            string[] znaki = { "x", ":" };
            znak = znaki[rand.Next(znaki.Length)];

        }



    }
}
