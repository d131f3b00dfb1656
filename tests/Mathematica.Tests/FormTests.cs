/*
 * Drives a shown Form1 the way a pupil would: it finds controls by name, types into tbAnswer and
 * clicks btnCheck, then checks the labels and the results list. Solve works each right answer out
 * from the shown text alone, so the tests need none of Form1's fields. RuleTests.Keeps judges
 * whether an exercise fits its kind. Test parallelization is switched off for the assembly, so
 * tests run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mathematica.Tests
{
    public class FormTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // Searching all child controls, Assert.Single fails the test when the name is missing
            // or found twice.
            return (T)Assert.Single(form.Controls.Find(name, true));
        }

        static string Exercise(Form form)
        {
            return Find<Label>(form, "lblPrimer").Text;
        }

        // The right answer of "first znak second =", worked out here.
        static int Solve(string text)
        {
            // Example: "56 : 7 =" splits into four parts, and the division case also checks that
            // 56 divides evenly, giving 8.
            string[] p = text.Split(' ');
            int first = int.Parse(p[0]), second = int.Parse(p[2]);
            Assert.Equal("=", p[3]);
            switch (p[1])
            {
                case "+": return first + second;
                case "-": return first - second;
                case "x": return first * second;
                default: Assert.Equal(":", p[1]); Assert.Equal(0, first % second); return first / second;
            }
        }

        static void Answer(Form form, object answer)
        {
            Find<TextBox>(form, "tbAnswer").Text = answer.ToString();
            // PerformClick runs btnCheck_Click at once, so the labels and list are already updated
            // when this returns.
            Find<Button>(form, "btnCheck").PerformClick();
        }

        static string Result(Form form)
        {
            return Find<Label>(form, "lblResult").Text;
        }

        static string[] LastRow(Form form)
        {
            var items = Find<ListView>(form, "lvResults").Items;
            // Sub-items come in column order, the first being the item's own text, so this matches
            // the row array the form passed to ListViewItem.
            return items[items.Count - 1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray();
        }

        static Form1 Open(params string[] ticked)
        {
            var form = new Form1();
            // Showing the form makes its controls visible, which PerformClick needs before it
            // raises Click.
            form.Show();
            foreach (string name in ticked)
            {
                // The constructor has already asked an rb1 exercise, so ticking a table here
                // leaves it unchanged.
                Find<CheckBox>(form, name).Checked = true;
            }
            return form;
        }

        // Chooses the mode, answers n exercises right and returns them.
        static List<string> Practise(Form form, string mode, int n)
        {
            // Checking an already checked button raises no event, so after Open the rb1 exercise
            // from the constructor is the first one practised.
            Find<RadioButton>(form, mode).Checked = true;
            var asked = new List<string>();
            for (int i = 0; i < n; i++)
            {
                string text = Exercise(form);
                Answer(form, Solve(text));
                // The typed answer is the right one, so columns two and three match and the mark
                // is "верно".
                Assert.Equal(new[] { text, Solve(text).ToString(), Solve(text).ToString(), "верно" }, LastRow(form));
                asked.Add(text);
            }
            return asked;
        }

        [Fact]
        public void StartOpensTheWindowWithItsImages()
        {
            using (var form = Open())
            {
                Assert.Equal("Математика", form.Text);
                Assert.NotNull(form.BackgroundImage);
                Assert.NotNull(Find<PictureBox>(form, "pbSchool").Image);
                Assert.NotNull(Properties.Resources.Question);
                Assert.NotNull(Properties.Resources.AlvaRel);
                Assert.NotNull(Properties.Resources.jaltevex);
                Assert.Equal("13 + 5, 17 - 4", Find<RadioButton>(form, "rb1").Text);
                foreach (string name in new[] { "rb17", "rbMul", "rbDiv", "rbMix", "cb2", "cb9", "cbNul", "cbOne",
                    "lblPrimer", "tbAnswer", "btnCheck", "lblResult", "pbResult", "lvResults", "btnRNO" })
                {
                    // Find itself asserts that each named control exists exactly once.
                    Find<Control>(form, name);
                }
                Assert.Same(Find<Button>(form, "btnCheck"), form.AcceptButton);
                Assert.Equal(4, Find<ListView>(form, "lvResults").Columns.Count);
            }
        }

        [Fact]
        public void EachAdditionTypeAsksItsOwnExercisesAndMarksAWrongAnswer()
        {
            using (var form = Open())
            {
                for (int type = 1; type <= 17; type++)
                {
                    // Each kind is answered right 30 times before the next, 510 rows in all.
                    foreach (string text in Practise(form, "rb" + type, 30))
                    {
                        string[] p = text.Split(' ');
                        Assert.True(RuleTests.Keeps(type, int.Parse(p[0]), p[1], int.Parse(p[2])), "rb" + type + ": " + text);
                    }
                }
                Assert.Equal("Верно!", Result(form));
                string wrong = Exercise(form);
                // One more than the right answer forces a mistake, making the 511th row.
                Answer(form, Solve(wrong) + 1);
                Assert.Equal("Ошибка, правильно: " + Solve(wrong), Result(form));
                Assert.Equal(new[] { wrong, (Solve(wrong) + 1).ToString(), Solve(wrong).ToString(), "ошибка" }, LastRow(form));
                Assert.Equal(17 * 30 + 1, Find<ListView>(form, "lvResults").Items.Count);
            }
        }

        [Fact]
        public void MultiplicationTakesTheTickedTablesAndZero()
        {
            using (var form = Open("cb2", "cb3", "cbNul"))
            {
                var factors = Practise(form, "rbMul", 200).Select(t => t.Split(' ')).ToList();
                // The table factor may be shown first or second, so either side may carry 2 or 3.
                Assert.All(factors, p => Assert.True(p[1] == "x" && (p[0] == "2" || p[0] == "3" || p[2] == "2" || p[2] == "3")));
                // With cbNul ticked, 200 draws are expected to include a zero factor at least
                // once.
                Assert.Contains(factors, p => p[0] == "0" || p[2] == "0");
            }
        }

        [Fact]
        public void DivisionTakesTheTickedTable()
        {
            using (var form = Open("cb7"))
            {
                foreach (string text in Practise(form, "rbDiv", 20))
                {
                    string[] p = text.Split(' ');
                    // Table 7 fits either as divisor, as in "56 : 7 =", or as quotient, as in "56
                    // : 8 =".
                    Assert.Contains("7", new[] { p[2], (int.Parse(p[0]) / int.Parse(p[2])).ToString() });
                }
            }
        }

        [Fact]
        public void MixedGivesBothSigns()
        {
            using (var form = Open("cb5"))
            {
                var signs = Practise(form, "rbMix", 60).Select(t => t.Split(' ')[1]).Distinct().OrderBy(z => z);
                // 60 draws are expected to give both ":" and "x"; sorting fixes their order for
                // the comparison.
                Assert.Equal(new[] { ":", "x" }, signs);
            }
        }

        [Fact]
        public void EmptyOrNonNumberAnswerIsNotRecorded()
        {
            using (var form = Open())
            {
                string text = Exercise(form);
                // Both "" and "пять" fail int.TryParse, and the second leaves the message shown.
                Answer(form, "");
                Answer(form, "пять");
                Assert.Equal("Введите ответ числом", Result(form));
                Assert.Equal(text, Exercise(form));
                Assert.Empty(Find<ListView>(form, "lvResults").Items);
            }
        }

        [Fact]
        public void ModeWithNoTableTickedMakesNoExerciseUntilOneIs()
        {
            using (var form = Open())
            {
                Find<RadioButton>(form, "rbDiv").Checked = true;
                Assert.Equal("Отметьте хотя бы одну таблицу", Result(form));
                Assert.Equal("", Exercise(form));
                // With no exercise shown the click is ignored and nothing is recorded.
                Answer(form, 3);
                Assert.Empty(Find<ListView>(form, "lvResults").Items);
                // Ticking a table while the exercise is empty starts the mode through
                // table_CheckedChanged.
                Find<CheckBox>(form, "cb4").Checked = true;
                Assert.Equal(":", Exercise(form).Split(' ')[1]);
            }
        }

        [Fact]
        public void MistakesAreAskedAgainUntilAllAreRight()
        {
            using (var form = Open())
            {
                var btnRNO = Find<Button>(form, "btnRNO");
                btnRNO.PerformClick();
                Assert.Equal("Ошибок нет", Result(form));
                Find<RadioButton>(form, "rb17").Checked = true;
                string first = Exercise(form);
                Answer(form, Solve(first) + 1);
                string second = Exercise(form);
                Answer(form, Solve(second) + 1);
                // Two mistakes and one right answer make three rows, two of them in errorWork.
                Practise(form, "rb17", 1);

                btnRNO.PerformClick();
                Assert.Equal(first, Exercise(form));
                // Wrong again, so first is appended behind second and asked once more after it.
                Answer(form, Solve(first) - 1);
                Assert.Equal(second, Exercise(form));
                Answer(form, Solve(second));
                Assert.Equal(first, Exercise(form));
                Answer(form, Solve(first));
                Assert.Equal("Верно! Все ошибки исправлены!", Result(form));
                // Three rows were added before the replay and three during it.
                Assert.Equal(6, Find<ListView>(form, "lvResults").Items.Count);
                // Solve succeeds only on a well-formed exercise, showing that a normal exercise
                // follows the replay.
                Solve(Exercise(form));
                btnRNO.PerformClick();
                Assert.Equal("Ошибок нет", Result(form));
            }
        }
    }
}
