using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mathematica.Tests
{
    public class FormTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)Assert.Single(form.Controls.Find(name, true));
        }

        [Fact]
        public void StartOpensTheWindowWithItsImages()
        {
            using (var form = new Form1())
            {
                form.Show();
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
                    Find<Control>(form, name);
                }
                Assert.Same(Find<Button>(form, "btnCheck"), form.AcceptButton);
                Assert.Equal(4, Find<ListView>(form, "lvResults").Columns.Count);
            }
        }
    }
}
