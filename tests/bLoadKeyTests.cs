/*
 * Tests a shown bLoadKey dialog by setting its boxes and clicking its OK button. A good key must
 * close it with OK. Each bad or empty key byte must be cleared and focused in turn by the shared
 * Checks helpers. Two characters in a key box must move focus onward. Key lists tKey1 to tKey6 in
 * order, and the helpers use that order both as check order and as focus chain.
 */
namespace Tests
{
    using System.Windows.Forms;
    using MiFare_Programming;
    using Xunit;

    public class bLoadKeyTests
    {
        private static TextBox[] Key(bLoadKey form)
        {
            return new TextBox[] { form.tKey1, form.tKey2, form.tKey3, form.tKey4, form.tKey5, form.tKey6 };
        }

        [Fact]
        public void SixGoodBytesCloseWithOk()
        {
            using (bLoadKey form = new bLoadKey())
            {
                // The form is shown so that Visible and Focused reflect real state, since a hidden
                // control cannot take focus.
                form.Show();
                form.tKeyNum.Text = "03";
                // tKey2 to tKey5 keep the text a new form starts with, and OK is still expected.
                // The lowercase "a6" is accepted as a hex byte.
                form.tKey1.Text = "01";
                form.tKey6.Text = "a6";
                form.bLoadKey_OK.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                Assert.Equal("01", form.tKey1.Text);
            }
        }

        [Fact]
        public void FirstBadOrEmptyByteIsClearedAndFocused()
        {
            using (bLoadKey form = new bLoadKey())
            {
                form.Show();
                Checks.FirstBadByteIsReported(form, form.bLoadKey_OK, Key(form));
            }
        }

        [Fact]
        public void TwoCharactersMoveFocusToTheNextByte()
        {
            using (bLoadKey form = new bLoadKey())
            {
                form.Show();
                Checks.FocusMovesOnAtTwoCharacters(Key(form));
            }
        }
    }
}
