/*
 * Runs one of three dialogs, chosen by the single command-line argument, and prints to the console
 * what a caller would get from it. Show displays the dialog modally, prints its DialogResult and
 * reports whether it was OK. Only after OK does Main read the dialog's public boxes and print them
 * through Print and PrintBlock. An unknown name or a wrong argument count prints the usage line
 * and returns 2. Every dialog run returns 0, whatever its result.
 */
namespace Example
{
    using System;
    using System.Windows.Forms;
    using MiFare_Programming;

    /// <summary>
    /// Does a caller's part: shows the dialog named by the argument, prints the DialogResult and,
    /// after OK, what a caller reads from the public boxes.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment, so Main
        /// carries this attribute before any dialog is created.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // No argument or more than one gives an empty name, which matches no branch and ends
            // at the usage message with exit code 2.
            string name = (args.Length == 1) ? args[0] : "";
            if (name == "bLoadKey")
            {
                // The boxes are still read inside the using block, after ShowDialog has returned
                // but before the dialog is disposed.
                using (bLoadKey dialog = new bLoadKey())
                {
                    if (Show(dialog))
                    {
                        Console.WriteLine("slot: " + dialog.tKeyNum.Text);
                        Print("key:", dialog.tKey1, dialog.tKey2, dialog.tKey3, dialog.tKey4, dialog.tKey5, dialog.tKey6);
                    }
                }
            }
            else if (name == "gbBinWrite")
            {
                using (gbBinWrite dialog = new gbBinWrite())
                {
                    if (Show(dialog))
                    {
                        Console.WriteLine("length: " + dialog.tBinLen.Text);
                        // Blocks 1 to 3 pair checkBox2 to checkBox4 with tBinData, tBinData1 and
                        // tBinData2. An unticked block prints nothing, and a ticked block prints
                        // its text even when that text is empty.
                        PrintBlock(1, dialog.checkBox2, dialog.tBinData);
                        PrintBlock(2, dialog.checkBox3, dialog.tBinData1);
                        PrintBlock(3, dialog.checkBox4, dialog.tBinData2);
                    }
                }
            }
            else if (name == "keyset")
            {
                using (keyset dialog = new keyset())
                {
                    if (Show(dialog))
                    {
                        // control_A is tested first. If neither control_A nor control_B is
                        // checked, only the result line is printed.
                        if (dialog.control_A.Checked)
                        {
                            Console.WriteLine("mode: control_A");
                            if (dialog.checkBox1.Checked)
                            {
                                Print("key A:", dialog.textA1, dialog.textA2, dialog.textA3, dialog.textA4, dialog.textA5, dialog.textA6);
                            }
                            // In this mode the access line is always printed, while each key row
                            // is printed only when its box is ticked. The access boxes print in
                            // the order passed here: textBox2, textBox4, textBox3, textBox1.
                            Print("access:", dialog.textBox2, dialog.textBox4, dialog.textBox3, dialog.textBox1);
                            if (dialog.checkBox2.Checked)
                            {
                                Print("key B:", dialog.textB1, dialog.textB2, dialog.textB3, dialog.textB4, dialog.textB5, dialog.textB6);
                            }
                        }
                        else if (dialog.control_B.Checked)
                        {
                            Console.WriteLine("mode: control_B");
                            Print("key A:", dialog.keya1, dialog.keya2, dialog.keya3, dialog.keya4, dialog.keya5, dialog.keya6);
                            Print("access:", dialog.con_1, dialog.con_2, dialog.con_3, dialog.con_4);
                            Print("key B:", dialog.keyb1, dialog.keyb2, dialog.keyb3, dialog.keyb4, dialog.keyb5, dialog.keyb6);
                        }
                    }
                }
            }
            else
            {
                Console.Error.WriteLine("usage: Example.exe bLoadKey|gbBinWrite|keyset");
                return 2;
            }
            return 0;
        }

        private static bool Show(Form dialog)
        {
            // ShowDialog blocks until the dialog closes, and the result it returns is what decides
            // whether any box is read.
            DialogResult result = dialog.ShowDialog();
            Console.WriteLine("result: " + result);
            return result == DialogResult.OK;
        }

        private static void PrintBlock(int number, CheckBox ticked, TextBox data)
        {
            if (ticked.Checked)
            {
                Console.WriteLine("block " + number + ": " + data.Text);
            }
        }

        /// <summary>
        /// Each box's text is added after one space, so "key:" with boxes "01" and "A6" prints
        /// "key: 01 A6". An empty box leaves a doubled space.
        /// </summary>
        private static void Print(string label, params TextBox[] boxes)
        {
            foreach (TextBox box in boxes)
            {
                label = label + " " + box.Text;
            }
            Console.WriteLine(label);
        }
    }
}
