/*
 * Collects a decimal length and up to three data blocks of 32 characters in a modal dialog. Each
 * block's text box is enabled only while its check box is ticked. A select-all box ticks or clears
 * the three block boxes, and their own handlers then enable or disable the text fields. OK needs a
 * length that parses and non-empty text in every ticked block, then closes with DialogResult.OK;
 * the block contents are not checked further. Cancel closes through button2's DialogResult.
 */
namespace MiFare_Programming
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class gbBinWrite : Form
    {
        private Button bBinWrite;
        private Button button2;
        private IContainer components = null;
        private Label label2;
        public TextBox tBinLen;
        public TextBox tBinData;
        public TextBox tBinData1;
        public TextBox tBinData2;
        private Label label6;
        private Label label1;
        public CheckBox checkBox1;
        public CheckBox checkBox2;
        public CheckBox checkBox3;
        public CheckBox checkBox4;

        public gbBinWrite()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The length uses plain int.TryParse, so only decimal passes: "16" is accepted, while "1A"
        /// fails and the box is cleared. Ticked blocks are checked in order, and an empty one gets
        /// focus but is not cleared. Unticked blocks may stay empty.
        /// </summary>
        private void bBinWrite_Click(object sender, EventArgs e)
        {
            int num;
            if (((this.tBinLen.Text == "") | !int.TryParse(this.tBinLen.Text, out num)))
            {
                this.tBinLen.Focus();
                this.tBinLen.Text = "";
            }
            else
            {
                if (this.checkBox2.Checked && (this.tBinData.Text == ""))
                {
                    this.tBinData.Focus();
                }
                else if (this.checkBox3.Checked && (this.tBinData1.Text == ""))
                {
                    this.tBinData1.Focus();
                }
                else if (this.checkBox4.Checked && (this.tBinData2.Text == ""))
                {
                    this.tBinData2.Focus();
                }
                else
                {
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Changing checkBox2–4 here raises their CheckedChanged handlers, so the text boxes
        /// follow. Ticking a single block never changes checkBox1, so unticking checkBox1 clears
        /// all three boxes, even ones ticked by hand.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                this.checkBox2.Checked = true;
                this.checkBox3.Checked = true;
                this.checkBox4.Checked = true;
            }
            if (!this.checkBox1.Checked)
            {
                this.checkBox2.Checked = false;
                this.checkBox3.Checked = false;
                this.checkBox4.Checked = false;
            }
        }

        private void tBinData_TextChanged(object sender, EventArgs e)
        {
            // 32 is the MaxLength: 32 hex digits make 16 bytes, so a full box moves focus on.
            // The last box has no such handler.
            if (this.tBinData.Text.Length == 32)
            {
                this.tBinData1.Focus();
            }
        }

        private void tBinData1_TextChanged(object sender, EventArgs e)
        {
            if (this.tBinData1.Text.Length == 32)
            {
                this.tBinData2.Focus();
            }
        }

        /// <summary>
        /// Enabled follows Checked; text in a disabled box stays but is not required by OK.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox2.Checked)
            {
                this.tBinData.Enabled = true;
            }
            else
            {
                this.tBinData.Enabled = false;
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox3.Checked)
            {
                this.tBinData1.Enabled = true;
            }
            else
            {
                this.tBinData1.Enabled = false;
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox4.Checked)
            {
                this.tBinData2.Enabled = true;
            }
            else
            {
                this.tBinData2.Enabled = false;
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
        /// The block text boxes start disabled to match their unticked check boxes, and tBinLen
        /// starts at "16".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(gbBinWrite));
            this.bBinWrite = new Button();
            this.button2 = new Button();
            this.label2 = new Label();
            this.tBinLen = new TextBox();
            this.tBinData = new TextBox();
            this.tBinData1 = new TextBox();
            this.tBinData2 = new TextBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox4 = new CheckBox();
            base.SuspendLayout();
            this.bBinWrite.Location = new Point(29, 174);
            this.bBinWrite.Name = "bBinWrite";
            this.bBinWrite.Size = new Size(75, 23);
            this.bBinWrite.TabIndex = 0;
            this.bBinWrite.Text = "确定";
            this.bBinWrite.UseVisualStyleBackColor = true;
            this.bBinWrite.Click += new EventHandler(this.bBinWrite_Click);
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(201, 174);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(276, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "长度：";
            this.tBinLen.Location = new Point(323, 25);
            this.tBinLen.Name = "tBinLen";
            this.tBinLen.Size = new Size(42, 21);
            this.tBinLen.TabIndex = 6;
            this.tBinLen.Text = "16";
            this.tBinData.Enabled = false;
            this.tBinData.Location = new Point(129, 61);
            this.tBinData.MaxLength = 32;
            this.tBinData.Name = "tBinData";
            this.tBinData.Size = new Size(236, 21);
            this.tBinData.TabIndex = 7;
            this.tBinData.TextChanged += new EventHandler(this.tBinData_TextChanged);
            this.tBinData1.Enabled = false;
            this.tBinData1.Location = new Point(129, 97);
            this.tBinData1.MaxLength = 32;
            this.tBinData1.Name = "tBinData1";
            this.tBinData1.Size = new Size(236, 21);
            this.tBinData1.TabIndex = 10;
            this.tBinData1.TextChanged += new EventHandler(this.tBinData1_TextChanged);
            this.tBinData2.Enabled = false;
            this.tBinData2.Location = new Point(129, 136);
            this.tBinData2.MaxLength = 32;
            this.tBinData2.Name = "tBinData2";
            this.tBinData2.Size = new Size(236, 21);
            this.tBinData2.TabIndex = 11;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(27, 209);
            this.label6.Name = "label6";
            this.label6.Size = new Size(251, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "注意：第4块为密码区域，操作请到密码区域；";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 227);
            this.label1.Name = "label1";
            this.label1.Size = new Size(149, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "写入数据为十六进制与数字";
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(29, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(48, 16);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(29, 63);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(90, 16);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.Text = "扇区第1块：";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(29, 99);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(90, 16);
            this.checkBox3.TabIndex = 16;
            this.checkBox3.Text = "扇区第2块：";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(29, 136);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(90, 16);
            this.checkBox4.TabIndex = 17;
            this.checkBox4.Text = "扇区第3块：";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            base.ClientSize = new Size(381, 256);
            base.Controls.Add(this.checkBox4);
            base.Controls.Add(this.checkBox3);
            base.Controls.Add(this.checkBox2);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.tBinData2);
            base.Controls.Add(this.tBinData1);
            base.Controls.Add(this.tBinData);
            base.Controls.Add(this.tBinLen);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.bBinWrite);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "gbBinWrite";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "二进制写扇区";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
