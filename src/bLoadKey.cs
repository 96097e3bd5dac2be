/*
 * Collects a key slot number and six key bytes in a modal dialog, with each byte in its own
 * two-character box. Typing two characters in any of the first five key boxes moves focus to the
 * next box. OK checks the six boxes in order and closes with DialogResult.OK, leaving the values
 * in the public text boxes. Cancel closes through the button's DialogResult property alone.
 */
namespace MiFare_Programming
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class bLoadKey : Form
    {
        private Label label1;
        private Label label2;
        public Button bLoadKey_OK;
        private Button button1;
        private IContainer components = null;
        /// <summary>
        /// Starts as "00" and takes at most two characters; the OK handler does not inspect it.
        /// </summary>
        public TextBox tKeyNum;
        public TextBox tKey2;
        public TextBox tKey3;
        public TextBox tKey4;
        public TextBox tKey5;
        public TextBox tKey6;
        public TextBox tKey1;

        public bLoadKey()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stops at the first box that is empty or not a hex byte, then focuses and clears that box
        /// so only it needs retyping. HexNumber accepts digits without a prefix, so "a5" gives 165
        /// while "0xA5" or "G1" fails. The parsed value is thrown away.
        /// </summary>
        private void bLoadKey_OK_Click(object sender, EventArgs e)
        {
            byte num;
            if (((this.tKey1.Text == "") | !byte.TryParse(this.tKey1.Text, NumberStyles.HexNumber, null, out num)))
            {
                this.tKey1.Focus();
                this.tKey1.Text = "";
            }
            else if ((this.tKey2.Text == "") | !byte.TryParse(this.tKey2.Text, NumberStyles.HexNumber, null, out num))
            {
                this.tKey2.Focus();
                this.tKey2.Text = "";
            }
            else if ((this.tKey3.Text == "") | !byte.TryParse(this.tKey3.Text, NumberStyles.HexNumber, null, out num))
            {
                this.tKey3.Focus();
                this.tKey3.Text = "";
            }
            else if ((this.tKey4.Text == "") | !byte.TryParse(this.tKey4.Text, NumberStyles.HexNumber, null, out num))
            {
                this.tKey4.Focus();
                this.tKey4.Text = "";
            }
            else if ((this.tKey5.Text == "") | !byte.TryParse(this.tKey5.Text, NumberStyles.HexNumber, null, out num))
            {
                this.tKey5.Focus();
                this.tKey5.Text = "";
            }
            else if ((this.tKey6.Text == "") | !byte.TryParse(this.tKey6.Text, NumberStyles.HexNumber, null, out num))
            {
                this.tKey6.Focus();
                this.tKey6.Text = "";
            }
            else
            {
                // Reached only when all six boxes parse; this ends ShowDialog with OK.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Two characters is the box's MaxLength, so a full box hands focus to the next byte.
        /// </summary>
        private void tKey1_TextChanged(object sender, EventArgs e)
        {
            if (this.tKey1.Text.Length == 2)
            {
                this.tKey2.Focus();
            }
        }

        private void tKey2_TextChanged(object sender, EventArgs e)
        {
            if (this.tKey2.Text.Length == 2)
            {
                this.tKey3.Focus();
            }
        }

        private void tKey3_TextChanged(object sender, EventArgs e)
        {
            if (this.tKey3.Text.Length == 2)
            {
                this.tKey4.Focus();
            }
        }

        private void tKey4_TextChanged(object sender, EventArgs e)
        {
            if (this.tKey4.Text.Length == 2)
            {
                this.tKey5.Focus();
            }
        }

        private void tKey5_TextChanged(object sender, EventArgs e)
        {
            if (this.tKey5.Text.Length == 2)
            {
                this.tKey6.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each key box gets "FF" before its TextChanged handler is attached, so filling in the
        /// defaults does not trigger the auto-advance.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(bLoadKey));
            this.label1 = new Label();
            this.label2 = new Label();
            this.tKeyNum = new TextBox();
            this.tKey1 = new TextBox();
            this.tKey2 = new TextBox();
            this.tKey3 = new TextBox();
            this.tKey4 = new TextBox();
            this.tKey5 = new TextBox();
            this.tKey6 = new TextBox();
            this.bLoadKey_OK = new Button();
            this.button1 = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "密钥存储编号：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "输入密钥的值：";
            this.tKeyNum.Location = new Point(96, 22);
            this.tKeyNum.MaxLength = 2;
            this.tKeyNum.Name = "tKeyNum";
            this.tKeyNum.Size = new Size(28, 21);
            this.tKeyNum.TabIndex = 2;
            this.tKeyNum.Text = "00";
            this.tKey1.Location = new Point(96, 68);
            this.tKey1.MaxLength = 2;
            this.tKey1.Name = "tKey1";
            this.tKey1.Size = new Size(28, 21);
            this.tKey1.TabIndex = 3;
            this.tKey1.Text = "FF";
            this.tKey1.TextChanged += new EventHandler(this.tKey1_TextChanged);
            this.tKey2.Location = new Point(130, 67);
            this.tKey2.MaxLength = 2;
            this.tKey2.Name = "tKey2";
            this.tKey2.Size = new Size(28, 21);
            this.tKey2.TabIndex = 4;
            this.tKey2.Text = "FF";
            this.tKey2.TextChanged += new EventHandler(this.tKey2_TextChanged);
            this.tKey3.Location = new Point(164, 67);
            this.tKey3.MaxLength = 2;
            this.tKey3.Name = "tKey3";
            this.tKey3.Size = new Size(28, 21);
            this.tKey3.TabIndex = 5;
            this.tKey3.Text = "FF";
            this.tKey3.TextChanged += new EventHandler(this.tKey3_TextChanged);
            this.tKey4.Location = new Point(198, 67);
            this.tKey4.MaxLength = 2;
            this.tKey4.Name = "tKey4";
            this.tKey4.Size = new Size(28, 21);
            this.tKey4.TabIndex = 6;
            this.tKey4.Text = "FF";
            this.tKey4.TextChanged += new EventHandler(this.tKey4_TextChanged);
            this.tKey5.Location = new Point(232, 67);
            this.tKey5.MaxLength = 2;
            this.tKey5.Name = "tKey5";
            this.tKey5.Size = new Size(28, 21);
            this.tKey5.TabIndex = 7;
            this.tKey5.Text = "FF";
            this.tKey5.TextChanged += new EventHandler(this.tKey5_TextChanged);
            this.tKey6.Location = new Point(266, 67);
            this.tKey6.MaxLength = 2;
            this.tKey6.Name = "tKey6";
            this.tKey6.Size = new Size(28, 21);
            this.tKey6.TabIndex = 8;
            this.tKey6.Text = "FF";
            this.bLoadKey_OK.Location = new Point(49, 116);
            this.bLoadKey_OK.Name = "bLoadKey_OK";
            this.bLoadKey_OK.Size = new Size(75, 23);
            this.bLoadKey_OK.TabIndex = 9;
            this.bLoadKey_OK.Text = "确定";
            this.bLoadKey_OK.UseVisualStyleBackColor = true;
            this.bLoadKey_OK.Click += new EventHandler(this.bLoadKey_OK_Click);
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(175, 116);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            base.ClientSize = new Size(307, 153);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.bLoadKey_OK);
            base.Controls.Add(this.tKey6);
            base.Controls.Add(this.tKey5);
            base.Controls.Add(this.tKey4);
            base.Controls.Add(this.tKey3);
            base.Controls.Add(this.tKey2);
            base.Controls.Add(this.tKey1);
            base.Controls.Add(this.tKeyNum);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "bLoadKey";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "加载密钥";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
