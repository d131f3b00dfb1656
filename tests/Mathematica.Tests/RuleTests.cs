/*
 * Checks Primer directly. Each of the 17 addition and subtraction generators runs Draws times, and
 * every result must pass the rule for its sign. generate and generateDivision must draw their
 * factors from the expected set. The sorted factors seen are joined into a digit string, so one
 * comparison checks that every allowed factor appeared and no other did. Keeps is shared with
 * FormTests to judge exercises read from the form, and the last test checks Storage.addstrarr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Mathematica.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Each random check is repeated this often; the factor-set tests fail if an allowed factor
        /// never turns up, so fewer draws make that more likely.
        /// </summary>
        const int Draws = 400;

        // What Primer's comments promise of first (f) and second (s) for each type, by sign;
        // null where the type never gives that sign.
        static readonly Tuple<Action<Primer>, Func<int, int, bool>, Func<int, int, bool>>[] types =
        {
            Type(p => p.rb1(), (f, s) => f > 10 && f < 20 && s > 0 && f % 10 + s <= 10, (f, s) => f > 10 && f < 20 && s < f % 10),
            Type(p => p.rb2(), (f, s) => f == 10 && s > 0 && s < 10, (f, s) => f > 10 && f < 20 && (s == f - 10 || s == 10)),
            Type(p => p.rb3(), (f, s) => f % 10 == 0 && s % 10 == 0 && s > 0 && f + s <= 100, (f, s) => f % 10 == 0 && s % 10 == 0 && s > 0 && f <= 100 && f > s),
            Type(p => p.rb4(), (f, s) => f > 20 && f < 100 && s > 0 && f % 10 + s < 10, (f, s) => f > 30 && f < 100 && s > 0 && s < f % 10),
            Type(p => p.rb5(), (f, s) => f < 10 && s < 10 && f + s > 10, (f, s) => f > 10 && f < 20 && s < 10 && f % 10 < s),
            Type(p => p.rb6(), null, (f, s) => f % 10 == 0 && f > 0 && f < 100 && s > 0 && s < 10),
            Type(p => p.rb7(), (f, s) => f % 10 == 0 && f > 0 && f < 100 && s > 0 && s < 10, (f, s) => f > 10 && f < 100 && s == f / 10 * 10),
            Type(p => p.rb8(), (f, s) => s > 0 && s < 10 && (f + s) % 10 == 0 && f + s <= 100, null),
            Type(p => p.rb9(), (f, s) => f >= 10 && (s % 10 == 0 ? s > 0 && f + s < 100 : s < 10 && f % 10 + s < 10), null),
            Type(p => p.rb10(), null, (f, s) => f > 10 && f < 100 && (s % 10 == 0 ? s > 0 && s <= f : s < 10 && s <= f % 10)),
            Type(p => p.rb11(), (f, s) => f % 10 == 0 && s > 10 && s < 100 && f / 10 + s / 10 <= 10, (f, s) => f % 10 == 0 && s > 10 && s % 10 > 0 && f > s),
            Type(p => p.rb12(), (f, s) => s > 10 && f % 10 + s % 10 < 10 && f / 10 + s / 10 < 10, (f, s) => s > 10 && f % 10 > s % 10 && f / 10 > s / 10),
            Type(p => p.rb13(), (f, s) => f > 10 && s < 10 && f % 10 + s > 10, (f, s) => f > 10 && s < 10 && f % 10 < s),
            Type(p => p.rb14(), (f, s) => s > 10 && f % 10 + s % 10 > 10 && f + s < 100, (f, s) => s > 10 && f % 10 < s % 10 && f > s),
            Type(p => p.rb15(), (f, s) => s == 1 && f % 10 == 9 && f > 100 && f < 1000, (f, s) => s == 1 && f % 10 == 0 && f >= 200 && f < 1000),
            Type(p => p.rb16(), (f, s) => f >= 100 && f % 10 == 0 && s % 10 == 0 && s > 0 && s < 100 && f % 100 + s <= 100,
                (f, s) => f >= 100 && f % 10 == 0 && s % 10 == 0 && s > 0 && s < 100 && (f % 100 > s || f % 100 == 0)),
            Type(p => p.rb17(), (f, s) => f >= 100 && f < 1000 && s > 0 && f + s <= 1000, (f, s) => f >= 100 && f < 1000 && s > 0 && s < f),
        };

        /// <summary>
        /// Item1 runs a generator, Item2 judges its "+" exercises and Item3 its "-" ones; a null
        /// rule rejects that sign.
        /// </summary>
        static Tuple<Action<Primer>, Func<int, int, bool>, Func<int, int, bool>> Type(Action<Primer> rb,
            Func<int, int, bool> plus, Func<int, int, bool> minus)
        {
            return Tuple.Create(rb, plus, minus);
        }

        // Whether "first znak second" is an exercise that type (1..17) may give.
        internal static bool Keeps(int type, int first, string znak, int second)
        {
            // Example: Keeps(1, 13, "+", 5) holds since 13 lies between 10 and 20, 5 > 0 and 3 + 5
            // = 8 ≤ 10. A sign of "x" or ":" finds no rule and gives false.
            var rule = znak == "+" ? types[type - 1].Item2 : znak == "-" ? types[type - 1].Item3 : null;
            return rule != null && rule(first, second);
        }

        [Fact]
        public void EachTypeKeepsWhatItsCommentsPromise()
        {
            // One Primer serves all draws, so whatever a call leaves in it must not spoil the next
            // type's result.
            var primer = new Primer();
            for (int t = 0; t < types.Length; t++)
            {
                for (int n = 0; n < Draws; n++)
                {
                    types[t].Item1(primer);
                    Assert.True(Keeps(t + 1, primer.first, primer.znak, primer.second),
                        "type " + (t + 1) + ": " + primer.first + " " + primer.znak + " " + primer.second);
                }
            }
        }

        [Theory]
        [InlineData(false, false, "23456789")]
        [InlineData(true, false, "023456789")]
        [InlineData(false, true, "123456789")]
        [InlineData(true, true, "0123456789")]
        public void GenerateTakesATableAndAFactorOfItsSet(bool nul, bool one, string factors)
        {
            // With UseNul on and UseOne off, the seen second factors should join to "023456789": 0
            // allowed, 1 left out.
            var primer = new Primer { UseNul = nul, UseOne = one, znak = "x" };
            var seen = new SortedSet<int>();
            for (int n = 0; n < Draws; n++)
            {
                string str = "";
                string text = primer.generate(new[] { 3, 7 }, ref str);
                Assert.Contains(primer.first, new[] { 3, 7 });
                // The table may stand on either side of "x".
                Assert.Contains(text, new[] { primer.first + " x " + primer.second + " =", primer.second + " x " + primer.first + " =" });
                // The ref argument must receive the same text that is returned.
                Assert.Equal(text, str);
                seen.Add(primer.second);
            }
            Assert.Equal(factors, string.Concat(seen));
        }

        [Theory]
        [InlineData(false, "23456789")]
        [InlineData(true, "123456789")]
        public void GenerateDivisionShowsAWholeQuotientOfATable(bool one, string factors)
        {
            // UseNul is on, yet neither expected set has 0: division must never use a zero factor.
            var primer = new Primer { UseNul = true, UseOne = one, znak = ":" };
            var seen = new SortedSet<int>();
            for (int n = 0; n < Draws; n++)
            {
                string str = "";
                string text = primer.generateDivision(new[] { 4 }, ref str);
                Assert.Equal(primer.first + " : " + primer.second + " =", text);
                Assert.Equal(0, primer.first % primer.second);
                int quotient = primer.first / primer.second;
                Assert.True(primer.second == 4 || quotient == 4, str);
                // The factor that is not 4 is recorded: "28 : 4 =" and "28 : 7 =" both add 7.
                seen.Add(primer.second == 4 ? quotient : primer.second);
            }
            Assert.Equal(factors, string.Concat(seen));
        }

        [Fact]
        public void AddstrarrKeepsEveryRowAndAddsAnEmptyOne()
        {
            string[,] arr = { { "13 + 5 =", "18", "18", "верно" }, { "17 - 4 =", "12", "13", "ошибка" } };
            // old keeps the original array, since addstrarr may put a new one into arr.
            string[,] old = arr;
            // A count of 2 says both rows are used; afterwards there must be 3 rows, the first two
            // unchanged and the third empty.
            new Storage().addstrarr(ref arr, 2);
            Assert.Equal(3, arr.GetLength(0));
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    Assert.Equal(old[i, j], arr[i, j]);
                }
            }
            Assert.Null(arr[2, 0]);
        }
    }
}
