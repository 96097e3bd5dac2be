/*
 * Tests the keyset dialog's two modes. control_A must enable groupA. In that mode, key rows A and
 * B are checked only when checkBox1 or checkBox2 ticks them. control_B must enable groupB, where
 * six key A bytes, four access bytes and six key B bytes are always checked, and label3 must be
 * shown. Both modes must close with OK on good bytes. They must report the first bad byte in chain
 * order and move focus along the chain on two characters.
 */
namespace Tests
{
    using System.Windows.Forms;
    using MiFare_Programming;
    using Xunit;

    public class keysetTests
    {
        /// <summary>
        /// The custom chain holds 16 boxes: keya1 to keya6, then con_1 to con_4, then keyb1 to
        /// keyb6. Fill writes "00" to "0F" down the chain, so keyb6 ends as "0F".
        /// </summary>
        private static TextBox[] CustomChain(keyset form)
        {
            return new TextBox[]
            {
                form.keya1, form.keya2, form.keya3, form.keya4, form.keya5, form.keya6,
                form.con_1, form.con_2, form.con_3, form.con_4,
                form.keyb1, form.keyb2, form.keyb3, form.keyb4, form.keyb5, form.keyb6
            };
        }

        /// <summary>
        /// The default chain holds 12 boxes. textB6 is at index 11, so Fill writes "0B" into it.
        /// </summary>
        private static TextBox[] DefaultChain(keyset form)
        {
            return new TextBox[]
            {
                form.textA1, form.textA2, form.textA3, form.textA4, form.textA5, form.textA6,
                form.textB1, form.textB2, form.textB3, form.textB4, form.textB5, form.textB6
            };
        }

        [Fact]
        public void DefaultModeWithGoodKeysClosesWithOk()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                form.control_A.Checked = true;
                form.checkBox1.Checked = true;
                form.checkBox2.Checked = true;
                Checks.Fill(DefaultChain(form));
                form.key_ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                Assert.Equal("0B", form.textB6.Text);
            }
        }

        [Fact]
        public void CustomModeWithSixteenGoodBytesClosesWithOk()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                form.control_B.Checked = true;
                Checks.Fill(CustomChain(form));
                form.key_ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                Assert.Equal("0F", form.keyb6.Text);
            }
        }

        [Fact]
        public void ChoosingAModeEnablesItsGroupAndTheWarningGoesWithCustomMode()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                // The groups and the warning label are found by name among the form's direct
                // controls.
                Control groupA = form.Controls["groupA"];
                Control groupB = form.Controls["groupB"];
                Control warning = form.Controls["label3"];
                form.control_B.Checked = true;
                Assert.True(groupB.Enabled);
                Assert.False(groupA.Enabled);
                Assert.True(warning.Visible);
                form.control_A.Checked = true;
                Assert.True(groupA.Enabled);
                Assert.False(groupB.Enabled);
                Assert.False(warning.Visible);
            }
        }

        [Fact]
        public void DefaultModeChecksOnlyTickedRowsAndUntickingDisablesThem()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                // Ticking then unticking checkBox1 must leave the key A boxes disabled.
                form.control_A.Checked = true;
                form.checkBox1.Checked = true;
                form.checkBox1.Checked = false;
                Assert.False(form.textA1.Enabled);
                Assert.False(form.textA6.Enabled);
                form.checkBox2.Checked = true;
                // "ZZ" sits in the unticked row A, which must not be checked. The helper then runs
                // only over row B, and textA1 must still read "ZZ" afterwards.
                form.textA1.Text = "ZZ";
                Checks.FirstBadByteIsReported(form, form.key_ok, new TextBox[] { form.textB1, form.textB2, form.textB3, form.textB4, form.textB5, form.textB6 });
                Assert.Equal("ZZ", form.textA1.Text);
                // With both rows ticked, the default chain puts row A before row B. Because Fill
                // runs at the start of each helper pass, it overwrites "ZZ" before anything is
                // checked.
                form.checkBox1.Checked = true;
                Checks.FirstBadByteIsReported(form, form.key_ok, DefaultChain(form));
            }
        }

        [Fact]
        public void CustomModeReportsTheFirstBadByteInFocusChainOrder()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                form.control_B.Checked = true;
                // The access bytes sit between the two keys in the chain, so a bad access byte
                // must be reported before any key B byte.
                Checks.FirstBadByteIsReported(form, form.key_ok, CustomChain(form));
            }
        }

        [Fact]
        public void TwoCharactersMoveFocusAlongBothChains()
        {
            using (keyset form = new keyset())
            {
                form.Show();
                form.control_B.Checked = true;
                Checks.FocusMovesOnAtTwoCharacters(CustomChain(form));
                // After the custom chain is tested, switching to control_A and ticking both rows
                // enables the twelve default boxes so that focus can move through them.
                form.control_A.Checked = true;
                form.checkBox1.Checked = true;
                form.checkBox2.Checked = true;
                Checks.FocusMovesOnAtTwoCharacters(DefaultChain(form));
            }
        }
    }
}
