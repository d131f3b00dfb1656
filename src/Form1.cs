/*
 * Runs an arithmetic drill. A radio button picks one of 17 addition and subtraction kinds, or
 * multiplication, division or both. nextPrimer fills lblPrimer and keeps the right answer.
 * btnCheck_Click records each typed answer in the list and in storage, and errorWork keeps only
 * the wrong ones. btnRNO_Click replays those through rno and showRNO until each is answered right.
 * An empty lblPrimer is the shared signal that no exercise is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Mathematica.Properties;

namespace Mathematica
{
    public partial class Form1 : Form
    {
        Primer primer = new Primer();
        /// <summary>
        /// Rows in storage and errorWork have four columns: exercise, typed answer, right answer
        /// and mark.
        /// </summary>
        Storage storage = new Storage();
        ErrorWork errorWork = new ErrorWork();
        /// <summary>
        /// types[i] is the generator for rbTypes[i], so both must keep the rb1..rb17 order.
        /// </summary>
        Action[] types;
        int answer;
        // Row of errorWork.arrayRNO being asked, -1 outside the work on mistakes.
        int rno = -1;

        public Form1()
        {
            InitializeComponent();
            types = new Action[] { primer.rb1, primer.rb2, primer.rb3, primer.rb4, primer.rb5, primer.rb6, primer.rb7,
                primer.rb8, primer.rb9, primer.rb10, primer.rb11, primer.rb12, primer.rb13, primer.rb14, primer.rb15,
                primer.rb16, primer.rb17 };
            // Checking rb1 raises mode_CheckedChanged and asks the first exercise, so
            // InitializeComponent and types must be ready before this line.
            rbTypes[0].Checked = true;
        }

        /// <summary>
        /// Shows the next exercise of the chosen mode and keeps its right answer.
        /// </summary>
        void nextPrimer()
        {
            if (rbMul.Checked || rbDiv.Checked || rbMix.Checked)
            {
                // cbTables[i] is the table of i + 2; with "на 3" and "на 7" ticked this gives {3,
                // 7}.
                int[] checki = Enumerable.Range(0, cbTables.Length).Where(i => cbTables[i].Checked).Select(i => i + 2).ToArray();
                if (checki.Length == 0)
                {
                    // An empty exercise stops btnCheck_Click from recording anything and lets
                    // table_CheckedChanged restart once a table is ticked.
                    lblPrimer.Text = "";
                    lblResult.Text = "Отметьте хотя бы одну таблицу";
                    return;
                }
                primer.UseNul = cbNul.Checked;
                primer.UseOne = cbOne.Checked;
                if (rbMix.Checked)
                {
                    primer.generateZnak();
                }
                else
                {
                    primer.znak = rbMul.Checked ? "x" : ":";
                }
                string str = "";
                lblPrimer.Text = primer.znak == "x" ? primer.generate(checki, ref str) : primer.generateDivision(checki, ref str);
            }
            else
            {
                types[Array.FindIndex(rbTypes, rb => rb.Checked)]();
                lblPrimer.Text = primer.first + " " + primer.znak + " " + primer.second + " =";
            }
            // The answer is worked out from the numbers rather than the text, so a product shown
            // as "7 x 3 =" or "3 x 7 =" gives 21 either way.
            switch (primer.znak)
            {
                case "+": answer = primer.first + primer.second; break;
                case "-": answer = primer.first - primer.second; break;
                case "x": answer = primer.first * primer.second; break;
                default: answer = primer.first / primer.second; break;
            }
        }

        /// <summary>
        /// Writes the row at count and grows arr so that it has room for the next one.
        /// </summary>
        void addRow(ref string[,] arr, ref int count, string[] row)
        {
            // Relies on arr having a free row at count; growing it after each write keeps the next
            // row ready.
            for (int j = 0; j < 4; j++)
            {
                arr[count, j] = row[j];
            }
            count++;
            storage.addstrarr(ref arr, count);
        }

        void showRNO()
        {
            // Column 0 is the exercise text and column 2 its right answer, so the same exercise is
            // asked again without calling Primer.
            lblPrimer.Text = errorWork.arrayRNO[rno, 0];
            answer = Convert.ToInt32(errorWork.arrayRNO[rno, 2]);
        }

        /// <summary>
        /// Leaves the work on mistakes and shows the mode's first exercise.
        /// </summary>
        void startMode()
        {
            // errorWork is kept, so its mistakes can still be replayed later.
            rno = -1;
            lblResult.Text = "";
            pbResult.Image = Resources.Question;
            nextPrimer();
        }

        private void mode_CheckedChanged(object sender, EventArgs e)
        {
            // The button losing its check raises the event too; only the one becoming checked
            // starts the mode.
            if (((RadioButton)sender).Checked)
            {
                startMode();
            }
        }

        private void table_CheckedChanged(object sender, EventArgs e)
        {
            // A table ticked after "tick a table" makes the exercise that was missing.
            if (lblPrimer.Text == "")
            {
                startMode();
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            int otvet;
            if (lblPrimer.Text == "")
            {
                return;
            }
            // A blank or non-numeric answer leaves the exercise in place and records nothing.
            if (!int.TryParse(tbAnswer.Text, out otvet))
            {
                lblResult.Text = "Введите ответ числом";
                return;
            }
            bool right = otvet == answer;
            string[] row = { lblPrimer.Text, tbAnswer.Text, answer.ToString(), right ? "верно" : "ошибка" };
            addRow(ref storage.array, ref storage.countArray, row);
            lvResults.Items.Add(new ListViewItem(row));
            if (!right)
            {
                // During the work on mistakes a wrong answer is appended again, so it is asked
                // once more after the remaining rows.
                addRow(ref errorWork.arrayRNO, ref errorWork.countArrayRNO, row);
            }
            lblResult.Text = right ? "Верно!" : "Ошибка, правильно: " + answer;
            pbResult.Image = right ? Resources.AlvaRel : Resources.jaltevex;
            tbAnswer.Clear();
            tbAnswer.Focus();
            // Example: with two mistakes, answering rno 0 wrong again makes countArrayRNO 3. Rows
            // 1 and 2 are then asked, and at rno 3 the replay ends.
            if (rno < 0)
            {
                nextPrimer();
            }
            else if (++rno < errorWork.countArrayRNO)
            {
                showRNO();
            }
            else
            {
                lblResult.Text += " Все ошибки исправлены!";
                // A fresh ErrorWork empties the mistake list, so btnRNO_Click then reports no
                // mistakes.
                errorWork = new ErrorWork();
                rno = -1;
                nextPrimer();
            }
        }

        private void btnRNO_Click(object sender, EventArgs e)
        {
            if (errorWork.countArrayRNO == 0)
            {
                lblResult.Text = "Ошибок нет";
                return;
            }
            rno = 0;
            lblResult.Text = "Работа над ошибками";
            showRNO();
        }
    }
}
