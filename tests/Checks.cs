namespace Tests
{
    using System.Windows.Forms;
    using Xunit;

    internal static class Checks
    {
        public static void Fill(TextBox[] boxes)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = i.ToString("X2");
            }
        }

        /// <summary>
        /// Makes each box in turn the first bad or empty one, with a bad box after it: OK must
        /// clear and focus that box and keep the dialog open.
        /// </summary>
        public static void FirstBadByteIsReported(Form form, Button ok, TextBox[] boxes)
        {
            for (int bad = 0; bad < boxes.Length; bad++)
            {
                Fill(boxes);
                boxes[bad].Text = (bad % 2 == 0) ? "G1" : "";
                if (bad + 1 < boxes.Length)
                {
                    boxes[bad + 1].Text = "X";
                }
                ok.PerformClick();
                Assert.True(boxes[bad].Focused, boxes[bad].Name);
                Assert.Equal("", boxes[bad].Text);
                Assert.True(form.Visible);
            }
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        /// <summary>
        /// One character keeps focus in a box, two move it to the next box of the chain.
        /// </summary>
        public static void FocusMovesOnAtTwoCharacters(TextBox[] chain)
        {
            for (int i = 0; i + 1 < chain.Length; i++)
            {
                chain[i].Text = "0";
                Assert.False(chain[i + 1].Focused, chain[i].Name);
                chain[i].Text = "AB";
                Assert.True(chain[i + 1].Focused, chain[i].Name);
            }
        }
    }
}
