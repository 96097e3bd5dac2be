/*
 * A modal WinForms dialog collects hex byte values for two six-byte keys and four control bytes,
 * in one of two modes chosen with the radio buttons control_A and control_B. Both group boxes
 * start disabled, and each radio handler enables its own group. Inside groupA, two check boxes
 * further enable the six textA or six textB boxes. TextChanged handlers move focus to the next box
 * once two characters are typed, so entry flows left to right along each row. The OK handler
 * checks only the boxes of the selected mode and closes with OK once all of them parse; the parsed
 * bytes are not stored, so the entered text stays in the public boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiFare_Programming {
    /// <summary>
    /// Input controls are public so code outside the form can read and set them directly; the
    /// private members are layout-only labels, groups and the cancel button.
    /// </summary>
    public class keyset : Form {
        /// <summary>
        /// Mode B key A bytes, one byte per box, each preset to "FF" and limited to two characters;
        /// they are validated only while control_B is checked.
        /// </summary>
        public TextBox keya1;
        public TextBox keya2;
        public TextBox keya3;
        public TextBox keya4;
        public TextBox keya5;
        public TextBox keya6;
        /// <summary>
        /// Mode B key B bytes, with the same rules as keya; keyb6 ends the auto-advance chain
        /// because it has no TextChanged handler.
        /// </summary>
        public TextBox keyb1;
        public TextBox keyb2;
        public TextBox keyb3;
        public TextBox keyb4;
        public TextBox keyb5;
        public TextBox keyb6;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes a modally shown dialog without running
        /// any validation.
        /// </summary>
        private Button key_cancel;
        /// <summary>
        /// Has no DialogResult of its own; key_ok_Click sets OK only after validation passes, so a
        /// failed check leaves the dialog open.
        /// </summary>
        public Button key_ok;
        private Label label1;
        private Label label2;
        private Label label4;
        /// <summary>
        /// The four mode B control bytes, empty by default and at most two characters each; focus
        /// runs from keya6 through con_1 to con_4 and then on to keyb1.
        /// </summary>
        public TextBox con_1;
        public TextBox con_2;
        public TextBox con_3;
        public TextBox con_4;
        /// <summary>
        /// Warning text that is visible only while mode B is active; the radio handlers toggle it.
        /// </summary>
        private Label label3;
        /// <summary>
        /// Holds the keya, con and keyb boxes and starts disabled until control_B is checked.
        /// </summary>
        private GroupBox groupB;
        /// <summary>
        /// Holds the mode A boxes and check boxes and starts disabled until control_A is checked.
        /// </summary>
        private GroupBox groupA;
        private Label label5;
        /// <summary>
        /// Preset control bytes shown in mode A; they are disabled and never validated. On screen,
        /// left to right, they appear as textBox2, textBox4, textBox3, textBox1, so the names do
        /// not give the byte order.
        /// </summary>
        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        /// <summary>
        /// New key B bytes for mode A, enabled by checkBox2. Only textB6 has MaxLength 2, so textB1
        /// to textB5 accept longer text. With longer text, auto-advance fires only at exactly two
        /// characters, and a value such as "100" overflows byte and fails validation.
        /// </summary>
        public TextBox textB6;
        public TextBox textB5;
        public TextBox textB4;
        public TextBox textB3;
        public TextBox textB2;
        public TextBox textB1;
        /// <summary>
        /// New key A bytes for mode A, enabled by checkBox1; none of them has a MaxLength, so only
        /// key_ok_Click bounds their content.
        /// </summary>
        public TextBox textA6;
        public TextBox textA5;
        public TextBox textA4;
        public TextBox textA3;
        public TextBox textA2;
        public TextBox textA1;
        /// <summary>
        /// Mode selectors. Both start unchecked, so until one is picked both groups stay disabled
        /// and OK skips every check.
        /// </summary>
        public RadioButton control_A;
        public RadioButton control_B;
        /// <summary>
        /// In mode A, these opt in to replacing key A (checkBox1) or key B (checkBox2); when
        /// unticked, the matching boxes are disabled and skipped by validation.
        /// </summary>
        public CheckBox checkBox1;
        public CheckBox checkBox2;

        /// <summary>
        /// Releases the component container only on explicit disposal, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and sets the defaults: "FF" in the mode B key boxes,
        /// empty control boxes and fixed values in textBox1 to textBox4. It also wires the event
        /// handlers and loads the form icon from the resources under "$this.Icon". Layout is
        /// suspended while children are added and resumed at the end, so positions are computed
        /// once. The form centers on its parent when shown.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(keyset));
            this.keya1 = new System.Windows.Forms.TextBox();
            this.keya2 = new System.Windows.Forms.TextBox();
            this.keya3 = new System.Windows.Forms.TextBox();
            this.keya4 = new System.Windows.Forms.TextBox();
            this.keya5 = new System.Windows.Forms.TextBox();
            this.keya6 = new System.Windows.Forms.TextBox();
            this.keyb1 = new System.Windows.Forms.TextBox();
            this.keyb2 = new System.Windows.Forms.TextBox();
            this.keyb3 = new System.Windows.Forms.TextBox();
            this.keyb4 = new System.Windows.Forms.TextBox();
            this.keyb5 = new System.Windows.Forms.TextBox();
            this.keyb6 = new System.Windows.Forms.TextBox();
            this.key_ok = new System.Windows.Forms.Button();
            this.key_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.con_1 = new System.Windows.Forms.TextBox();
            this.con_2 = new System.Windows.Forms.TextBox();
            this.con_3 = new System.Windows.Forms.TextBox();
            this.con_4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.control_A = new System.Windows.Forms.RadioButton();
            this.groupB = new System.Windows.Forms.GroupBox();
            this.groupA = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textB6 = new System.Windows.Forms.TextBox();
            this.textB5 = new System.Windows.Forms.TextBox();
            this.textB4 = new System.Windows.Forms.TextBox();
            this.textB3 = new System.Windows.Forms.TextBox();
            this.textB2 = new System.Windows.Forms.TextBox();
            this.textB1 = new System.Windows.Forms.TextBox();
            this.textA6 = new System.Windows.Forms.TextBox();
            this.textA5 = new System.Windows.Forms.TextBox();
            this.textA4 = new System.Windows.Forms.TextBox();
            this.textA3 = new System.Windows.Forms.TextBox();
            this.textA2 = new System.Windows.Forms.TextBox();
            this.textA1 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.control_B = new System.Windows.Forms.RadioButton();
            this.groupB.SuspendLayout();
            this.groupA.SuspendLayout();
            this.SuspendLayout();
            this.keya1.Location = new System.Drawing.Point(75, 20);
            this.keya1.MaxLength = 2;
            this.keya1.Name = "keya1";
            this.keya1.Size = new System.Drawing.Size(31, 21);
            this.keya1.TabIndex = 2;
            this.keya1.Text = "FF";
            this.keya1.TextChanged += new System.EventHandler(this.keya1_TextChanged);
            this.keya2.Location = new System.Drawing.Point(116, 20);
            this.keya2.MaxLength = 2;
            this.keya2.Name = "keya2";
            this.keya2.Size = new System.Drawing.Size(31, 21);
            this.keya2.TabIndex = 3;
            this.keya2.Text = "FF";
            this.keya2.TextChanged += new System.EventHandler(this.keya2_TextChanged);
            this.keya3.Location = new System.Drawing.Point(153, 20);
            this.keya3.MaxLength = 2;
            this.keya3.Name = "keya3";
            this.keya3.Size = new System.Drawing.Size(31, 21);
            this.keya3.TabIndex = 4;
            this.keya3.Text = "FF";
            this.keya3.TextChanged += new System.EventHandler(this.keya3_TextChanged);
            this.keya4.Location = new System.Drawing.Point(190, 20);
            this.keya4.MaxLength = 2;
            this.keya4.Name = "keya4";
            this.keya4.Size = new System.Drawing.Size(31, 21);
            this.keya4.TabIndex = 5;
            this.keya4.Text = "FF";
            this.keya4.TextChanged += new System.EventHandler(this.keya4_TextChanged);
            this.keya5.Location = new System.Drawing.Point(230, 20);
            this.keya5.MaxLength = 2;
            this.keya5.Name = "keya5";
            this.keya5.Size = new System.Drawing.Size(31, 21);
            this.keya5.TabIndex = 6;
            this.keya5.Text = "FF";
            this.keya5.TextChanged += new System.EventHandler(this.keya5_TextChanged);
            this.keya6.Location = new System.Drawing.Point(274, 20);
            this.keya6.MaxLength = 2;
            this.keya6.Name = "keya6";
            this.keya6.Size = new System.Drawing.Size(31, 21);
            this.keya6.TabIndex = 7;
            this.keya6.Text = "FF";
            this.keya6.TextChanged += new System.EventHandler(this.keya6_TextChanged);
            this.keyb1.Location = new System.Drawing.Point(76, 100);
            this.keyb1.MaxLength = 2;
            this.keyb1.Name = "keyb1";
            this.keyb1.Size = new System.Drawing.Size(31, 21);
            this.keyb1.TabIndex = 8;
            this.keyb1.Text = "FF";
            this.keyb1.TextChanged += new System.EventHandler(this.keyb1_TextChanged);
            this.keyb2.Location = new System.Drawing.Point(116, 100);
            this.keyb2.MaxLength = 2;
            this.keyb2.Name = "keyb2";
            this.keyb2.Size = new System.Drawing.Size(31, 21);
            this.keyb2.TabIndex = 9;
            this.keyb2.Text = "FF";
            this.keyb2.TextChanged += new System.EventHandler(this.keyb2_TextChanged);
            this.keyb3.Location = new System.Drawing.Point(153, 100);
            this.keyb3.MaxLength = 2;
            this.keyb3.Name = "keyb3";
            this.keyb3.Size = new System.Drawing.Size(31, 21);
            this.keyb3.TabIndex = 10;
            this.keyb3.Text = "FF";
            this.keyb3.TextChanged += new System.EventHandler(this.keyb3_TextChanged);
            this.keyb4.Location = new System.Drawing.Point(190, 100);
            this.keyb4.MaxLength = 2;
            this.keyb4.Name = "keyb4";
            this.keyb4.Size = new System.Drawing.Size(31, 21);
            this.keyb4.TabIndex = 11;
            this.keyb4.Text = "FF";
            this.keyb4.TextChanged += new System.EventHandler(this.keyb4_TextChanged);
            this.keyb5.Location = new System.Drawing.Point(231, 100);
            this.keyb5.MaxLength = 2;
            this.keyb5.Name = "keyb5";
            this.keyb5.Size = new System.Drawing.Size(31, 21);
            this.keyb5.TabIndex = 12;
            this.keyb5.Text = "FF";
            this.keyb5.TextChanged += new System.EventHandler(this.keyb5_TextChanged);
            this.keyb6.Location = new System.Drawing.Point(274, 100);
            this.keyb6.MaxLength = 2;
            this.keyb6.Name = "keyb6";
            this.keyb6.Size = new System.Drawing.Size(31, 21);
            this.keyb6.TabIndex = 13;
            this.keyb6.Text = "FF";
            this.key_ok.Location = new System.Drawing.Point(120, 185);
            this.key_ok.Name = "key_ok";
            this.key_ok.Size = new System.Drawing.Size(75, 23);
            this.key_ok.TabIndex = 14;
            this.key_ok.Text = "确定";
            this.key_ok.UseVisualStyleBackColor = true;
            this.key_ok.Click += new System.EventHandler(this.key_ok_Click);
            this.key_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.key_cancel.Location = new System.Drawing.Point(268, 185);
            this.key_cancel.Name = "key_cancel";
            this.key_cancel.Size = new System.Drawing.Size(75, 23);
            this.key_cancel.TabIndex = 15;
            this.key_cancel.Text = "取消";
            this.key_cancel.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "控制状态位：";
            this.con_1.Location = new System.Drawing.Point(116, 61);
            this.con_1.MaxLength = 2;
            this.con_1.Name = "con_1";
            this.con_1.Size = new System.Drawing.Size(31, 21);
            this.con_1.TabIndex = 21;
            this.con_1.TextChanged += new System.EventHandler(this.con_1_TextChanged);
            this.con_2.Location = new System.Drawing.Point(153, 61);
            this.con_2.MaxLength = 2;
            this.con_2.Name = "con_2";
            this.con_2.Size = new System.Drawing.Size(31, 21);
            this.con_2.TabIndex = 22;
            this.con_2.TextChanged += new System.EventHandler(this.con_2_TextChanged);
            this.con_3.Location = new System.Drawing.Point(190, 61);
            this.con_3.MaxLength = 2;
            this.con_3.Name = "con_3";
            this.con_3.Size = new System.Drawing.Size(31, 21);
            this.con_3.TabIndex = 23;
            this.con_3.TextChanged += new System.EventHandler(this.con_3_TextChanged);
            this.con_4.Location = new System.Drawing.Point(231, 61);
            this.con_4.MaxLength = 2;
            this.con_4.Name = "con_4";
            this.con_4.Size = new System.Drawing.Size(31, 21);
            this.con_4.TabIndex = 24;
            this.con_4.TextChanged += new System.EventHandler(this.con_4_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "修改KEY A：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "修改KEY B：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(359, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(251, 24);
            this.label3.TabIndex = 27;
            this.label3.Text = "注意：慎重修改控制状态位,若不修改密码A/B,\r\n请按原密码输入";
            this.label3.Visible = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 35);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(90, 16);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.Text = "修改KEY A：";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.control_A.AutoSize = true;
            this.control_A.Location = new System.Drawing.Point(26, 12);
            this.control_A.Name = "control_A";
            this.control_A.Size = new System.Drawing.Size(119, 16);
            this.control_A.TabIndex = 29;
            this.control_A.TabStop = true;
            this.control_A.Text = "默认的控制状态位";
            this.control_A.UseVisualStyleBackColor = true;
            this.control_A.CheckedChanged += new System.EventHandler(this.control_A_CheckedChanged);
            this.groupB.Controls.Add(this.keya1);
            this.groupB.Controls.Add(this.keya2);
            this.groupB.Controls.Add(this.keya3);
            this.groupB.Controls.Add(this.keya4);
            this.groupB.Controls.Add(this.label1);
            this.groupB.Controls.Add(this.label4);
            this.groupB.Controls.Add(this.keya5);
            this.groupB.Controls.Add(this.label2);
            this.groupB.Controls.Add(this.keya6);
            this.groupB.Controls.Add(this.con_4);
            this.groupB.Controls.Add(this.con_1);
            this.groupB.Controls.Add(this.con_3);
            this.groupB.Controls.Add(this.keyb6);
            this.groupB.Controls.Add(this.con_2);
            this.groupB.Controls.Add(this.keyb5);
            this.groupB.Controls.Add(this.keyb1);
            this.groupB.Controls.Add(this.keyb4);
            this.groupB.Controls.Add(this.keyb2);
            this.groupB.Controls.Add(this.keyb3);
            this.groupB.Enabled = false;
            this.groupB.Location = new System.Drawing.Point(361, 42);
            this.groupB.Name = "groupB";
            this.groupB.Size = new System.Drawing.Size(312, 134);
            this.groupB.TabIndex = 30;
            this.groupB.TabStop = false;
            this.groupB.Text = "非默认控制状态";
            this.groupA.Controls.Add(this.label5);
            this.groupA.Controls.Add(this.textBox1);
            this.groupA.Controls.Add(this.textBox2);
            this.groupA.Controls.Add(this.textBox3);
            this.groupA.Controls.Add(this.textBox4);
            this.groupA.Controls.Add(this.textB6);
            this.groupA.Controls.Add(this.textB5);
            this.groupA.Controls.Add(this.textB4);
            this.groupA.Controls.Add(this.textB3);
            this.groupA.Controls.Add(this.textB2);
            this.groupA.Controls.Add(this.textB1);
            this.groupA.Controls.Add(this.textA6);
            this.groupA.Controls.Add(this.textA5);
            this.groupA.Controls.Add(this.textA4);
            this.groupA.Controls.Add(this.textA3);
            this.groupA.Controls.Add(this.textA2);
            this.groupA.Controls.Add(this.textA1);
            this.groupA.Controls.Add(this.checkBox2);
            this.groupA.Controls.Add(this.checkBox1);
            this.groupA.Enabled = false;
            this.groupA.Location = new System.Drawing.Point(26, 42);
            this.groupA.Name = "groupA";
            this.groupA.Size = new System.Drawing.Size(320, 134);
            this.groupA.TabIndex = 31;
            this.groupA.TabStop = false;
            this.groupA.Text = "默认的控制状态";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 45;
            this.label5.Text = "控制状态位：";
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(246, 64);
            this.textBox1.MaxLength = 2;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(31, 21);
            this.textBox1.TabIndex = 44;
            this.textBox1.Text = "69";
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(131, 64);
            this.textBox2.MaxLength = 2;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(31, 21);
            this.textBox2.TabIndex = 41;
            this.textBox2.Text = "FF";
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(205, 64);
            this.textBox3.MaxLength = 2;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(31, 21);
            this.textBox3.TabIndex = 43;
            this.textBox3.Text = "80";
            this.textBox4.Enabled = false;
            this.textBox4.Location = new System.Drawing.Point(168, 64);
            this.textBox4.MaxLength = 2;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(31, 21);
            this.textBox4.TabIndex = 42;
            this.textBox4.Text = "07";
            this.textB6.Enabled = false;
            this.textB6.Location = new System.Drawing.Point(283, 97);
            this.textB6.MaxLength = 2;
            this.textB6.Name = "textB6";
            this.textB6.Size = new System.Drawing.Size(31, 21);
            this.textB6.TabIndex = 40;
            this.textB5.Enabled = false;
            this.textB5.Location = new System.Drawing.Point(242, 97);
            this.textB5.Name = "textB5";
            this.textB5.Size = new System.Drawing.Size(31, 21);
            this.textB5.TabIndex = 39;
            this.textB5.TextChanged += new System.EventHandler(this.textB5_TextChanged);
            this.textB4.Enabled = false;
            this.textB4.Location = new System.Drawing.Point(205, 97);
            this.textB4.Name = "textB4";
            this.textB4.Size = new System.Drawing.Size(31, 21);
            this.textB4.TabIndex = 38;
            this.textB4.TextChanged += new System.EventHandler(this.textB4_TextChanged);
            this.textB3.Enabled = false;
            this.textB3.Location = new System.Drawing.Point(168, 97);
            this.textB3.Name = "textB3";
            this.textB3.Size = new System.Drawing.Size(31, 21);
            this.textB3.TabIndex = 37;
            this.textB3.TextChanged += new System.EventHandler(this.textB3_TextChanged);
            this.textB2.Enabled = false;
            this.textB2.Location = new System.Drawing.Point(131, 97);
            this.textB2.Name = "textB2";
            this.textB2.Size = new System.Drawing.Size(31, 21);
            this.textB2.TabIndex = 36;
            this.textB2.TextChanged += new System.EventHandler(this.textB2_TextChanged);
            this.textB1.Enabled = false;
            this.textB1.Location = new System.Drawing.Point(94, 97);
            this.textB1.Name = "textB1";
            this.textB1.Size = new System.Drawing.Size(31, 21);
            this.textB1.TabIndex = 35;
            this.textB1.TextChanged += new System.EventHandler(this.textB1_TextChanged);
            this.textA6.Enabled = false;
            this.textA6.Location = new System.Drawing.Point(283, 32);
            this.textA6.Name = "textA6";
            this.textA6.Size = new System.Drawing.Size(31, 21);
            this.textA6.TabIndex = 34;
            this.textA6.TextChanged += new System.EventHandler(this.textA6_TextChanged);
            this.textA5.Enabled = false;
            this.textA5.Location = new System.Drawing.Point(242, 32);
            this.textA5.Name = "textA5";
            this.textA5.Size = new System.Drawing.Size(31, 21);
            this.textA5.TabIndex = 33;
            this.textA5.TextChanged += new System.EventHandler(this.textA5_TextChanged);
            this.textA4.Enabled = false;
            this.textA4.Location = new System.Drawing.Point(205, 32);
            this.textA4.Name = "textA4";
            this.textA4.Size = new System.Drawing.Size(31, 21);
            this.textA4.TabIndex = 32;
            this.textA4.TextChanged += new System.EventHandler(this.textA4_TextChanged);
            this.textA3.Enabled = false;
            this.textA3.Location = new System.Drawing.Point(168, 32);
            this.textA3.Name = "textA3";
            this.textA3.Size = new System.Drawing.Size(31, 21);
            this.textA3.TabIndex = 31;
            this.textA3.TextChanged += new System.EventHandler(this.textA3_TextChanged);
            this.textA2.Enabled = false;
            this.textA2.Location = new System.Drawing.Point(131, 32);
            this.textA2.Name = "textA2";
            this.textA2.Size = new System.Drawing.Size(31, 21);
            this.textA2.TabIndex = 30;
            this.textA2.TextChanged += new System.EventHandler(this.textA2_TextChanged);
            this.textA1.Enabled = false;
            this.textA1.Location = new System.Drawing.Point(94, 32);
            this.textA1.Name = "textA1";
            this.textA1.Size = new System.Drawing.Size(31, 21);
            this.textA1.TabIndex = 29;
            this.textA1.TextChanged += new System.EventHandler(this.textA1_TextChanged);
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(6, 99);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(90, 16);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "修改KEY B：";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.control_B.AutoSize = true;
            this.control_B.Location = new System.Drawing.Point(361, 12);
            this.control_B.Name = "control_B";
            this.control_B.Size = new System.Drawing.Size(119, 16);
            this.control_B.TabIndex = 32;
            this.control_B.TabStop = true;
            this.control_B.Text = "非默认的控制状态";
            this.control_B.UseVisualStyleBackColor = true;
            this.control_B.CheckedChanged += new System.EventHandler(this.control_B_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(675, 224);
            this.Controls.Add(this.control_B);
            this.Controls.Add(this.groupA);
            this.Controls.Add(this.groupB);
            this.Controls.Add(this.control_A);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.key_cancel);
            this.Controls.Add(this.key_ok);
            this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "keyset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密码修改";
            this.groupB.ResumeLayout(false);
            this.groupB.PerformLayout();
            this.groupA.ResumeLayout(false);
            this.groupA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All setup happens in InitializeComponent; no radio button is checked afterward, so the
        /// user must pick a mode before anything can be edited.
        /// </summary>
        public keyset() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Validates the boxes of the selected mode in screen order and stops at the first bad one,
        /// which gets focus and is cleared while the dialog stays open. A box passes if it is
        /// non-empty and byte.TryParse with HexNumber accepts it: "0a" (10) and a single "7" pass,
        /// while "G1" or "1FF" fail. The parsed byte in b is discarded each time. If neither radio
        /// button is checked, no box is checked and the dialog closes with OK.
        /// </summary>
        private void key_ok_Click(object sender, EventArgs e) {
            byte b;
            // In mode B all sixteen boxes are required, in the order key A, control bytes, key B,
            // which matches the focus chain.
            if (this.control_B.Checked) {
                if (this.keya1.Text == "" || !byte.TryParse(this.keya1.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    // Focus comes before clearing. The clear fires TextChanged with length 0,
                    // which does not advance focus, so the cursor stays on the bad box.
                    this.keya1.Focus();
                    this.keya1.Text = "";
                    return;
                }
                if (this.keya2.Text == "" || !byte.TryParse(this.keya2.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keya2.Focus();
                    this.keya2.Text = "";
                    return;
                }
                if (this.keya3.Text == "" || !byte.TryParse(this.keya3.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keya3.Focus();
                    this.keya3.Text = "";
                    return;
                }
                if (this.keya4.Text == "" || !byte.TryParse(this.keya4.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keya4.Focus();
                    this.keya4.Text = "";
                    return;
                }
                if (this.keya5.Text == "" || !byte.TryParse(this.keya5.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keya5.Focus();
                    this.keya5.Text = "";
                    return;
                }
                if (this.keya6.Text == "" || !byte.TryParse(this.keya6.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keya6.Focus();
                    this.keya6.Text = "";
                    return;
                }
                if (this.con_1.Text == "" || !byte.TryParse(this.con_1.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.con_1.Focus();
                    this.con_1.Text = "";
                    return;
                }
                if (this.con_2.Text == "" || !byte.TryParse(this.con_2.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.con_2.Focus();
                    this.con_2.Text = "";
                    return;
                }
                if (this.con_3.Text == "" || !byte.TryParse(this.con_3.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.con_3.Focus();
                    this.con_3.Text = "";
                    return;
                }
                if (this.con_4.Text == "" || !byte.TryParse(this.con_4.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.con_4.Focus();
                    this.con_4.Text = "";
                    return;
                }
                if (this.keyb1.Text == "" || !byte.TryParse(this.keyb1.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb1.Focus();
                    this.keyb1.Text = "";
                    return;
                }
                if (this.keyb2.Text == "" || !byte.TryParse(this.keyb2.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb2.Focus();
                    this.keyb2.Text = "";
                    return;
                }
                if (this.keyb3.Text == "" || !byte.TryParse(this.keyb3.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb3.Focus();
                    this.keyb3.Text = "";
                    return;
                }
                if (this.keyb4.Text == "" || !byte.TryParse(this.keyb4.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb4.Focus();
                    this.keyb4.Text = "";
                    return;
                }
                if (this.keyb5.Text == "" || !byte.TryParse(this.keyb5.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb5.Focus();
                    this.keyb5.Text = "";
                    return;
                }
                if (this.keyb6.Text == "" || !byte.TryParse(this.keyb6.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                    this.keyb6.Focus();
                    this.keyb6.Text = "";
                    return;
                }
            }
            // In mode A only the rows whose check box is ticked are required; with neither ticked,
            // the dialog closes with OK and no box is checked.
            if (this.control_A.Checked) {
                if (this.checkBox1.Checked) {
                    if (this.textA1.Text == "" || !byte.TryParse(this.textA1.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA1.Focus();
                        this.textA1.Text = "";
                        return;
                    }
                    if (this.textA2.Text == "" || !byte.TryParse(this.textA2.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA2.Focus();
                        this.textA2.Text = "";
                        return;
                    }
                    if (this.textA3.Text == "" || !byte.TryParse(this.textA3.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA3.Focus();
                        this.textA3.Text = "";
                        return;
                    }
                    if (this.textA4.Text == "" || !byte.TryParse(this.textA4.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA4.Focus();
                        this.textA4.Text = "";
                        return;
                    }
                    if (this.textA5.Text == "" || !byte.TryParse(this.textA5.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA5.Focus();
                        this.textA5.Text = "";
                        return;
                    }
                    if (this.textA6.Text == "" || !byte.TryParse(this.textA6.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textA6.Focus();
                        this.textA6.Text = "";
                        return;
                    }
                }
                if (this.checkBox2.Checked) {
                    if (this.textB1.Text == "" || !byte.TryParse(this.textB1.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB1.Focus();
                        this.textB1.Text = "";
                        return;
                    }
                    if (this.textB2.Text == "" || !byte.TryParse(this.textB2.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB2.Focus();
                        this.textB2.Text = "";
                        return;
                    }
                    if (this.textB3.Text == "" || !byte.TryParse(this.textB3.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB3.Focus();
                        this.textB3.Text = "";
                        return;
                    }
                    if (this.textB4.Text == "" || !byte.TryParse(this.textB4.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB4.Focus();
                        this.textB4.Text = "";
                        return;
                    }
                    if (this.textB5.Text == "" || !byte.TryParse(this.textB5.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB5.Focus();
                        this.textB5.Text = "";
                        return;
                    }
                    if (this.textB6.Text == "" || !byte.TryParse(this.textB6.Text, System.Globalization.NumberStyles.HexNumber, null, out b)) {
                        this.textB6.Focus();
                        this.textB6.Text = "";
                        return;
                    }
                }
            }
            // Reached only after every required box has passed; DialogResult records the outcome
            // returned when the form is shown as a dialog, and Close then dismisses it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Auto-advance: when a box reaches exactly two characters, focus jumps to the next box.
        /// The remaining keya, con and keyb handlers repeat this pattern along the chain.
        /// </summary>
        private void keya1_TextChanged(object sender, EventArgs e) {
            if (this.keya1.Text.Length == 2) {
                this.keya2.Focus();
            }
        }

        private void keya2_TextChanged(object sender, EventArgs e) {
            if (this.keya2.Text.Length == 2) {
                this.keya3.Focus();
            }
        }

        private void keya3_TextChanged(object sender, EventArgs e) {
            if (this.keya3.Text.Length == 2) {
                this.keya4.Focus();
            }
        }

        private void keya4_TextChanged(object sender, EventArgs e) {
            if (this.keya4.Text.Length == 2) {
                this.keya5.Focus();
            }
        }

        private void keya5_TextChanged(object sender, EventArgs e) {
            if (this.keya5.Text.Length == 2) {
                this.keya6.Focus();
            }
        }

        /// <summary>
        /// keya6 jumps to con_1, so the control-byte row follows key A.
        /// </summary>
        private void keya6_TextChanged(object sender, EventArgs e) {
            if (this.keya6.Text.Length == 2) {
                this.con_1.Focus();
            }
        }

        private void con_1_TextChanged(object sender, EventArgs e) {
            if (this.con_1.Text.Length == 2) {
                this.con_2.Focus();
            }
        }

        private void con_2_TextChanged(object sender, EventArgs e) {
            if (this.con_2.Text.Length == 2) {
                this.con_3.Focus();
            }
        }

        private void con_3_TextChanged(object sender, EventArgs e) {
            if (this.con_3.Text.Length == 2) {
                this.con_4.Focus();
            }
        }

        /// <summary>
        /// con_4 jumps to keyb1, the start of the key B row.
        /// </summary>
        private void con_4_TextChanged(object sender, EventArgs e) {
            if (this.con_4.Text.Length == 2) {
                this.keyb1.Focus();
            }
        }

        private void keyb1_TextChanged(object sender, EventArgs e) {
            if (this.keyb1.Text.Length == 2) {
                this.keyb2.Focus();
            }
        }

        private void keyb2_TextChanged(object sender, EventArgs e) {
            if (this.keyb2.Text.Length == 2) {
                this.keyb3.Focus();
            }
        }

        private void keyb3_TextChanged(object sender, EventArgs e) {
            if (this.keyb3.Text.Length == 2) {
                this.keyb4.Focus();
            }
        }

        private void keyb4_TextChanged(object sender, EventArgs e) {
            if (this.keyb4.Text.Length == 2) {
                this.keyb5.Focus();
            }
        }

        /// <summary>
        /// keyb5 leads to keyb6, which has no handler and so ends the mode B chain.
        /// </summary>
        private void keyb5_TextChanged(object sender, EventArgs e) {
            if (this.keyb5.Text.Length == 2) {
                this.keyb6.Focus();
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. groupB is disabled only when control_A becomes checked,
        /// while enabling groupA and hiding label3 happen on either transition.
        /// </summary>
        private void control_A_CheckedChanged(object sender, EventArgs e) {
            if (this.control_A.Checked) {
                this.groupB.Enabled = false;
            }
            this.groupA.Enabled = true;
            this.label3.Visible = false;
        }

        /// <summary>
        /// Mirrors control_A_CheckedChanged. groupA is disabled only when control_B becomes
        /// checked, while groupB is enabled and label3 shown on either transition.
        /// </summary>
        private void control_B_CheckedChanged(object sender, EventArgs e) {
            if (this.control_B.Checked) {
                this.groupA.Enabled = false;
            }
            this.groupB.Enabled = true;
            this.label3.Visible = true;
        }

        /// <summary>
        /// Mode A auto-advance along textA1 to textA6. These boxes have no MaxLength, so pasting
        /// three characters skips the jump because the length is never exactly two.
        /// </summary>
        private void textA1_TextChanged(object sender, EventArgs e) {
            if (this.textA1.Text.Length == 2) {
                this.textA2.Focus();
            }
        }

        private void textA2_TextChanged(object sender, EventArgs e) {
            if (this.textA2.Text.Length == 2) {
                this.textA3.Focus();
            }
        }

        private void textA3_TextChanged(object sender, EventArgs e) {
            if (this.textA3.Text.Length == 2) {
                this.textA4.Focus();
            }
        }

        private void textA4_TextChanged(object sender, EventArgs e) {
            if (this.textA4.Text.Length == 2) {
                this.textA5.Focus();
            }
        }

        private void textA5_TextChanged(object sender, EventArgs e) {
            if (this.textA5.Text.Length == 2) {
                this.textA6.Focus();
            }
        }

        /// <summary>
        /// textA6 jumps to textB1 even when checkBox2 is unticked; focusing a disabled box has no
        /// effect, so focus then stays where it was.
        /// </summary>
        private void textA6_TextChanged(object sender, EventArgs e) {
            if (this.textA6.Text.Length == 2) {
                this.textB1.Focus();
            }
        }

        private void textB1_TextChanged(object sender, EventArgs e) {
            if (this.textB1.Text.Length == 2) {
                this.textB2.Focus();
            }
        }

        private void textB2_TextChanged(object sender, EventArgs e) {
            if (this.textB2.Text.Length == 2) {
                this.textB3.Focus();
            }
        }

        private void textB3_TextChanged(object sender, EventArgs e) {
            if (this.textB3.Text.Length == 2) {
                this.textB4.Focus();
            }
        }

        private void textB4_TextChanged(object sender, EventArgs e) {
            if (this.textB4.Text.Length == 2) {
                this.textB5.Focus();
            }
        }

        /// <summary>
        /// textB5 leads to textB6, which has no handler, so the mode A chain ends there.
        /// </summary>
        private void textB5_TextChanged(object sender, EventArgs e) {
            if (this.textB5.Text.Length == 2) {
                this.textB6.Focus();
            }
        }

        /// <summary>
        /// Enables the six textA boxes when ticked and disables them when cleared. Text already
        /// typed is kept either way and is validated only while the box is ticked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            if (this.checkBox1.Checked) {
                this.textA1.Enabled = true;
                this.textA2.Enabled = true;
                this.textA3.Enabled = true;
                this.textA4.Enabled = true;
                this.textA5.Enabled = true;
                this.textA6.Enabled = true;
                return;
            }
            this.textA1.Enabled = false;
            this.textA2.Enabled = false;
            this.textA3.Enabled = false;
            this.textA4.Enabled = false;
            this.textA5.Enabled = false;
            this.textA6.Enabled = false;
        }

        /// <summary>
        /// Does the same as checkBox1_CheckedChanged for the six textB boxes, which key_ok_Click
        /// checks only while checkBox2 is ticked.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e) {
            if (this.checkBox2.Checked) {
                this.textB1.Enabled = true;
                this.textB2.Enabled = true;
                this.textB3.Enabled = true;
                this.textB4.Enabled = true;
                this.textB5.Enabled = true;
                this.textB6.Enabled = true;
                return;
            }
            this.textB1.Enabled = false;
            this.textB2.Enabled = false;
            this.textB3.Enabled = false;
            this.textB4.Enabled = false;
            this.textB5.Enabled = false;
            this.textB6.Enabled = false;
        }
    }
}
