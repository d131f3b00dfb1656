namespace Mathematica
{
    partial class Form1
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows Forms

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            string[] rbTexts = { "13 + 5, 17 - 4", "10 + 6, 16 - 6", "30 + 70, 100 - 30", "47 + 2, 58 - 3",
                "7 + 8, 13 - 7", "40 - 3", "40 + 3, 57 - 50", "57 + 3", "34 + 50, 30 + 5", "47 - 40, 47 - 7",
                "30 + 45, 50 - 23", "34 + 52, 58 - 23", "47 + 8, 43 - 7", "47 + 38, 43 - 17", "349 + 1, 400 - 1",
                "370 + 30, 500 - 30", "345 + 210, 640 - 280" };
            this.pbSchool = new System.Windows.Forms.PictureBox();
            this.rbMul = new System.Windows.Forms.RadioButton();
            this.rbDiv = new System.Windows.Forms.RadioButton();
            this.rbMix = new System.Windows.Forms.RadioButton();
            this.cbNul = new System.Windows.Forms.CheckBox();
            this.cbOne = new System.Windows.Forms.CheckBox();
            this.lblPrimer = new System.Windows.Forms.Label();
            this.tbAnswer = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.pbResult = new System.Windows.Forms.PictureBox();
            this.lvResults = new System.Windows.Forms.ListView();
            this.btnRNO = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSchool
            // 
            this.pbSchool.Image = global::Mathematica.Properties.Resources.Школа;
            this.pbSchool.Location = new System.Drawing.Point(12, 12);
            this.pbSchool.Name = "pbSchool";
            this.pbSchool.Size = new System.Drawing.Size(120, 90);
            this.pbSchool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // rb1 .. rb17
            // 
            for (int i = 0; i < rbTypes.Length; i++)
            {
                this.rbTypes[i] = new System.Windows.Forms.RadioButton();
                this.rbTypes[i].AutoSize = true;
                this.rbTypes[i].Location = new System.Drawing.Point(12, 110 + i * 22);
                this.rbTypes[i].Name = "rb" + (i + 1);
                this.rbTypes[i].Text = rbTexts[i];
                this.rbTypes[i].CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
                this.Controls.Add(this.rbTypes[i]);
            }
            // 
            // rbMul
            // 
            this.rbMul.AutoSize = true;
            this.rbMul.Location = new System.Drawing.Point(200, 110);
            this.rbMul.Name = "rbMul";
            this.rbMul.Text = "Умножение";
            this.rbMul.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // rbDiv
            // 
            this.rbDiv.AutoSize = true;
            this.rbDiv.Location = new System.Drawing.Point(200, 132);
            this.rbDiv.Name = "rbDiv";
            this.rbDiv.Text = "Деление";
            this.rbDiv.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // rbMix
            // 
            this.rbMix.AutoSize = true;
            this.rbMix.Location = new System.Drawing.Point(200, 154);
            this.rbMix.Name = "rbMix";
            this.rbMix.Text = "Умножение и деление";
            this.rbMix.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // cb2 .. cb9
            // 
            for (int i = 0; i < cbTables.Length; i++)
            {
                this.cbTables[i] = new System.Windows.Forms.CheckBox();
                this.cbTables[i].AutoSize = true;
                this.cbTables[i].Location = new System.Drawing.Point(200, 190 + i * 22);
                this.cbTables[i].Name = "cb" + (i + 2);
                this.cbTables[i].Text = "на " + (i + 2);
                this.cbTables[i].CheckedChanged += new System.EventHandler(this.table_CheckedChanged);
                this.Controls.Add(this.cbTables[i]);
            }
            // 
            // cbNul
            // 
            this.cbNul.AutoSize = true;
            this.cbNul.Location = new System.Drawing.Point(200, 376);
            this.cbNul.Name = "cbNul";
            this.cbNul.Text = "с 0";
            // 
            // cbOne
            // 
            this.cbOne.AutoSize = true;
            this.cbOne.Location = new System.Drawing.Point(200, 398);
            this.cbOne.Name = "cbOne";
            this.cbOne.Text = "с 1";
            // 
            // lblPrimer
            // 
            this.lblPrimer.AutoSize = true;
            this.lblPrimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.lblPrimer.Location = new System.Drawing.Point(360, 20);
            this.lblPrimer.Name = "lblPrimer";
            // 
            // tbAnswer
            // 
            this.tbAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.tbAnswer.Location = new System.Drawing.Point(360, 70);
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Size = new System.Drawing.Size(100, 29);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(470, 68);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(120, 32);
            this.btnCheck.Text = "Проверить";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblResult.Location = new System.Drawing.Point(360, 115);
            this.lblResult.Name = "lblResult";
            // 
            // pbResult
            // 
            this.pbResult.Location = new System.Drawing.Point(628, 12);
            this.pbResult.Name = "pbResult";
            this.pbResult.Size = new System.Drawing.Size(120, 100);
            this.pbResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lvResults
            // 
            this.lvResults.Columns.Add("Пример", 100);
            this.lvResults.Columns.Add("Ответ", 70);
            this.lvResults.Columns.Add("Правильный ответ", 130);
            this.lvResults.Columns.Add("Оценка", 80);
            this.lvResults.Location = new System.Drawing.Point(360, 150);
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(388, 330);
            this.lvResults.View = System.Windows.Forms.View.Details;
            // 
            // btnRNO
            // 
            this.btnRNO.Location = new System.Drawing.Point(360, 492);
            this.btnRNO.Name = "btnRNO";
            this.btnRNO.Size = new System.Drawing.Size(200, 32);
            this.btnRNO.Text = "Работа над ошибками";
            this.btnRNO.Click += new System.EventHandler(this.btnRNO_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.btnCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Mathematica.Properties.Resources.bg0162;
            this.ClientSize = new System.Drawing.Size(760, 536);
            this.Controls.Add(this.pbSchool);
            this.Controls.Add(this.rbMul);
            this.Controls.Add(this.rbDiv);
            this.Controls.Add(this.rbMix);
            this.Controls.Add(this.cbNul);
            this.Controls.Add(this.cbOne);
            this.Controls.Add(this.lblPrimer);
            this.Controls.Add(this.tbAnswer);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.pbResult);
            this.Controls.Add(this.lvResults);
            this.Controls.Add(this.btnRNO);
            this.Name = "Form1";
            this.Text = "Математика";
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbSchool;
        private System.Windows.Forms.RadioButton[] rbTypes = new System.Windows.Forms.RadioButton[17];
        private System.Windows.Forms.RadioButton rbMul;
        private System.Windows.Forms.RadioButton rbDiv;
        private System.Windows.Forms.RadioButton rbMix;
        private System.Windows.Forms.CheckBox[] cbTables = new System.Windows.Forms.CheckBox[8];
        private System.Windows.Forms.CheckBox cbNul;
        private System.Windows.Forms.CheckBox cbOne;
        private System.Windows.Forms.Label lblPrimer;
        private System.Windows.Forms.TextBox tbAnswer;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.PictureBox pbResult;
        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.Button btnRNO;
    }
}
