/*
 * Tests the gbBinWrite dialog's OK button, its select-all box and its block boxes. After OK the
 * dialog must close only when the length is an integer and every ticked block is filled. Otherwise
 * the offending box must be cleared or focused and the dialog must stay open. Ticking checkBox1
 * must tick and enable all three blocks, and unticking it must reverse both. A full block of 32
 * characters must move focus to the next block.
 */
namespace Tests
{
    using System.Windows.Forms;
    using MiFare_Programming;
    using Xunit;

    public class gbBinWriteTests
    {
        /// <summary>
        /// Block has 32 hex characters, which is sixteen bytes. The focus test treats 31 of them as
        /// not yet full.
        /// </summary>
        private const string Block = "00112233445566778899AABBCCDDEEFF";

        /// <summary>
        /// The OK button is found by name among the form's direct controls rather than through a
        /// field.
        /// </summary>
        private static void ClickOk(gbBinWrite form)
        {
            ((Button) form.Controls["bBinWrite"]).PerformClick();
        }

        [Fact]
        public void TickedBlocksCloseWithOk()
        {
            using (gbBinWrite form = new gbBinWrite())
            {
                form.Show();
                form.checkBox3.Checked = true;
                // Only checkBox3's block is ticked and filled, and a length of 16 matches Block's
                // sixteen bytes.
                form.tBinLen.Text = "16";
                form.tBinData1.Text = Block;
                ClickOk(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                Assert.Equal(Block, form.tBinData1.Text);
            }
        }

        [Fact]
        public void SelectAllTicksAndEnablesEveryBlockAndUnticksThemAgain()
        {
            using (gbBinWrite form = new gbBinWrite())
            {
                form.Show();
                CheckBox[] ticks = { form.checkBox2, form.checkBox3, form.checkBox4 };
                TextBox[] blocks = { form.tBinData, form.tBinData1, form.tBinData2 };
                form.checkBox1.Checked = true;
                for (int i = 0; i < 3; i++)
                {
                    Assert.True(ticks[i].Checked);
                    Assert.True(blocks[i].Enabled);
                }
                form.checkBox1.Checked = false;
                for (int i = 0; i < 3; i++)
                {
                    Assert.False(ticks[i].Checked);
                    Assert.False(blocks[i].Enabled);
                }
            }
        }

        [Fact]
        public void LengthThatIsNotAnIntegerIsClearedAndFocused()
        {
            using (gbBinWrite form = new gbBinWrite())
            {
                form.Show();
                // "1x" is not an integer, so OK must clear and focus the length box without
                // closing the dialog.
                form.tBinLen.Text = "1x";
                ClickOk(form);
                Assert.Equal("", form.tBinLen.Text);
                Assert.True(form.tBinLen.Focused);
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void FirstTickedEmptyBlockIsFocusedAndTheDialogStaysOpen()
        {
            using (gbBinWrite form = new gbBinWrite())
            {
                form.Show();
                // Both ticked blocks start empty. The first click must focus tBinData1. Once that
                // block is filled, the second click must focus tBinData2, so one empty block is
                // reported per click in tick order.
                form.checkBox3.Checked = true;
                form.checkBox4.Checked = true;
                ClickOk(form);
                Assert.True(form.tBinData1.Focused);
                Assert.True(form.Visible);

                form.tBinData1.Text = Block;
                ClickOk(form);
                Assert.True(form.tBinData2.Focused);
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void FullBlockMovesFocusToTheNext()
        {
            using (gbBinWrite form = new gbBinWrite())
            {
                form.Show();
                // Ticking checkBox1 first enables all three blocks, which focus needs in order to
                // land on them.
                form.checkBox1.Checked = true;
                // With 31 characters, focus stays put. At 32 characters it moves from tBinData to
                // tBinData1 and then to tBinData2.
                form.tBinData.Text = Block.Substring(1);
                Assert.False(form.tBinData1.Focused);
                form.tBinData.Text = Block;
                Assert.True(form.tBinData1.Focused);
                form.tBinData1.Text = Block;
                Assert.True(form.tBinData2.Focused);
            }
        }
    }
}
