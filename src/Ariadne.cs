using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Button _Button2;
        private Graphicgrid.graphicgrid _grid;
        private System.Windows.Forms.Button _Button3;
        private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
        private System.Windows.Forms.CheckBox _CheckBox1;
        private System.Windows.Forms.Button _Button4;
        private System.Windows.Forms.Button _Button5;
        private System.Windows.Forms.TextBox _TextBox3;
        private System.Windows.Forms.Button _Button6;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Button _Button7;
        private System.Windows.Forms.Button _Button8;
        private System.Windows.Forms.Timer _Timer1;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.ListView _ListView1;
        private System.Windows.Forms.ColumnHeader _parancs;
        private System.Windows.Forms.ColumnHeader _p1;
        private System.Windows.Forms.ColumnHeader _p2;
        private System.Windows.Forms.ColumnHeader _p3;
        private System.Windows.Forms.ColumnHeader _p4;
        private System.Windows.Forms.ColumnHeader _p5;
        private System.Windows.Forms.ColumnHeader _p6;

        private int[] pont = new int[0];
        private int[] prepont = new int[0];
        private Bitmap[] images;
        private Bitmap[] szamok;
        private string[,] racs;
        private string[] mehet = new string[0];
        private int c = 0;
        private bool bentvan;
        private bool tik;
        private string[,] koord = new string[0, 0];

        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ListView1 = new System.Windows.Forms.ListView();
            parancs = new System.Windows.Forms.ColumnHeader();
            p1 = new System.Windows.Forms.ColumnHeader();
            p2 = new System.Windows.Forms.ColumnHeader();
            p3 = new System.Windows.Forms.ColumnHeader();
            p4 = new System.Windows.Forms.ColumnHeader();
            p5 = new System.Windows.Forms.ColumnHeader();
            p6 = new System.Windows.Forms.ColumnHeader();
            Label3 = new System.Windows.Forms.Label();
            Button8 = new System.Windows.Forms.Button();
            Button7 = new System.Windows.Forms.Button();
            TextBox3 = new System.Windows.Forms.TextBox();
            Button6 = new System.Windows.Forms.Button();
            Button5 = new System.Windows.Forms.Button();
            Button4 = new System.Windows.Forms.Button();
            TextBox1 = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            grid = new Graphicgrid.graphicgrid();
            Button3 = new System.Windows.Forms.Button();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            Label1 = new System.Windows.Forms.Label();
            Timer1 = new System.Windows.Forms.Timer(components);
            var groupbox1 = new System.Windows.Forms.GroupBox();
            var GroupBox2 = new System.Windows.Forms.GroupBox();
            groupbox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupbox1
            // 
            groupbox1.Controls.Add(ListView1);
            groupbox1.Controls.Add(Label3);
            groupbox1.Location = new System.Drawing.Point(778, 206);
            groupbox1.Name = "groupbox1";
            groupbox1.Size = new System.Drawing.Size(313, 317);
            groupbox1.TabIndex = 36;
            groupbox1.TabStop = false;
            groupbox1.Text = "Lépések";
            // 
            // ListView1
            // 
            ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { parancs, p1, p2, p3, p4, p5, p6 });
            ListView1.GridLines = true;
            ListView1.Location = new System.Drawing.Point(6, 64);
            ListView1.Name = "ListView1";
            ListView1.Scrollable = false;
            ListView1.Size = new System.Drawing.Size(300, 160);
            ListView1.TabIndex = 4;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = System.Windows.Forms.View.Details;
            // 
            // parancs
            // 
            parancs.Text = "";
            parancs.Width = 25;
            // 
            // p1
            // 
            p1.Text = "1.";
            p1.Width = 45;
            // 
            // p2
            // 
            p2.Text = "2.";
            p2.Width = 45;
            // 
            // p3
            // 
            p3.Text = "3.";
            p3.Width = 45;
            // 
            // p4
            // 
            p4.Text = "4.";
            p4.Width = 45;
            // 
            // p5
            // 
            p5.Text = "5";
            p5.Width = 45;
            // 
            // p6
            // 
            p6.Text = "6.";
            p6.Width = 47;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(6, 26);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(39, 13);
            Label3.TabIndex = 1;
            Label3.Text = "Label3";
            Label3.Visible = false;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Button8);
            GroupBox2.Controls.Add(Button7);
            GroupBox2.Controls.Add(TextBox3);
            GroupBox2.Controls.Add(Button6);
            GroupBox2.Controls.Add(Button5);
            GroupBox2.Controls.Add(Button4);
            GroupBox2.Location = new System.Drawing.Point(778, 61);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(313, 139);
            GroupBox2.TabIndex = 37;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Vezérlés";
            // 
            // Button8
            // 
            Button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button8.Location = new System.Drawing.Point(221, 19);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(85, 23);
            Button8.TabIndex = 5;
            Button8.Text = "útvonal";
            Button8.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            Button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Button7.Location = new System.Drawing.Point(9, 106);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(85, 23);
            Button7.TabIndex = 4;
            Button7.Text = "Töröl";
            Button7.UseVisualStyleBackColor = true;
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(100, 79);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(57, 20);
            TextBox3.TabIndex = 3;
            // 
            // Button6
            // 
            Button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Button6.Location = new System.Drawing.Point(9, 77);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(85, 23);
            Button6.TabIndex = 2;
            Button6.Text = "megfejt (8)";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Button5.Location = new System.Drawing.Point(9, 48);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(85, 23);
            Button5.TabIndex = 1;
            Button5.Text = "veszteget (7)";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button4.Location = new System.Drawing.Point(9, 19);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(85, 23);
            Button4.TabIndex = 0;
            Button4.Text = "kilép (5)";
            Button4.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 12);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(160, 20);
            TextBox1.TabIndex = 4;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(172, 12);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(27, 20);
            Button1.TabIndex = 31;
            Button1.Text = "...";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Enabled = false;
            Button2.Location = new System.Drawing.Point(205, 9);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 23);
            Button2.TabIndex = 32;
            Button2.Text = "&Feldolgoz";
            Button2.UseVisualStyleBackColor = true;
            // 
            // grid
            // 
            grid.Cells = new System.Drawing.Size(34, 21);
            grid.GridColor = System.Drawing.Color.White;
            grid.Location = new System.Drawing.Point(12, 61);
            grid.Name = "grid";
            grid.ShowGrid = true;
            grid.Size = new System.Drawing.Size(748, 462);
            grid.TabIndex = 33;
            // 
            // Button3
            // 
            Button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Button3.Location = new System.Drawing.Point(1016, 529);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(75, 23);
            Button3.TabIndex = 34;
            Button3.Text = "&Exit";
            Button3.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.DefaultExt = "HTM";
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Checked = true;
            CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            CheckBox1.Location = new System.Drawing.Point(12, 38);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(46, 17);
            CheckBox1.TabIndex = 35;
            CheckBox1.Text = "rács";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(9, 539);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(65, 13);
            Label1.TabIndex = 38;
            Label1.Text = "Kis Pál - 2006";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(1094, 560);
            Controls.Add(Label1);
            Controls.Add(GroupBox2);
            Controls.Add(groupbox1);
            Controls.Add(CheckBox1);
            Controls.Add(Button3);
            Controls.Add(grid);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Ariadne 0.6";
            groupbox1.ResumeLayout(false);
            groupbox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        internal virtual Graphicgrid.graphicgrid grid
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _grid;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_grid is object)
                {
                    _grid.gridClick -= grid_gridClick;
                }

                _grid = value;
                if (_grid is object)
                {
                    _grid.gridClick += grid_gridClick;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OpenFileDialog1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button5
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button6
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button6;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button6 != null)
                {
                    _Button6.Click -= Button6_Click;
                }

                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button7
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button7;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button7 != null)
                {
                    _Button7.Click -= Button7_Click;
                }

                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += Button7_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button8
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button8;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 != null)
                {
                    _Button8.Click -= Button8_Click;
                }

                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += Button8_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual System.Windows.Forms.ListView ListView1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ListView1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListView1 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader parancs
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _parancs;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _parancs = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p1 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p2 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p3 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p4;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p4 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p5
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p5;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p5 = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader p6
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _p6;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _p6 = value;
            }
        }

        public void InicListview()
        {
            string[] ures = new string[] { " ", " ", " ", " ", " ", " ", " " };
            for (int sor = 0; sor <= 9; sor++)
            {
                ListView1.Items.Add(new ListViewItem(ures));
                for (int oszlop = 0; oszlop <= 6; oszlop++)
                {
                    ListView1.Items[sor].SubItems[oszlop].Text = " ";
                }
            }
        }

        public void rajzol()
        {
            grid.clearCells();
            int utolsoSor = 0;
            for (int sor = 0; sor <= 21; sor++)
            {
                for (int oszlop = 1; oszlop <= 33; oszlop++)
                {
                    int kep = -1;
                    switch (racs[oszlop, sor])
                    {
                        case "FAL1": kep = 0; break;
                        case "SZORNY": kep = 1; break;
                        case "SZORNY1": kep = 2; break;
                        case "URES": kep = 3; break;
                        case "URES1": kep = 4; break;
                        case "OSHALL": kep = 5; break;
                        case "OSHALL1": kep = 6; break;
                        case "TARGY": kep = 7; break;
                        case "TARGY1": kep = 8; break;
                        case "CSILLAG": kep = 9; break;
                        case "CSILLAG1": kep = 10; break;
                        case "TALKERD": kep = 11; break;
                        case "TALKERD1": kep = 12; break;
                        case "SULYZO": kep = 13; break;
                        case "SULYZO1": kep = 14; break;
                        case "NYIL": kep = 15; break;
                    }

                    if (kep >= 0)
                    {
                        grid.setCell(new Point(oszlop, sor), new Bitmap(images[kep]));
                    }

                    if (kep == 0)
                    {
                        if (oszlop == 1)
                        {
                            grid.setCell(new Point(0, sor), new Bitmap(szamok[sor]));
                        }
                        utolsoSor = sor;
                    }
                }
            }

            for (int oszlop = 0; oszlop <= 33; oszlop++)
            {
                if (racs[oszlop, 0] == "FAL1")
                {
                    grid.setCell(new Point(oszlop, utolsoSor + 1), new Bitmap(szamok[oszlop - 1]));
                }
            }
        }

        public void kiir()
        {
            int sor = 0;
            int oszlop = 1;
            string[] darabok;
            string aktualis = "";
            int ertek;
            InicListview();
            for (int i = 0; i <= c - 1; i++)
            {
                if (!mehet[i].Contains(";"))
                {
                    if (mehet[i].Contains("8") && aktualis != "")
                    {
                        aktualis = "";
                        oszlop++;
                    }

                    if (oszlop == 7)
                    {
                        oszlop = 1;
                        sor++;
                        ListView1.Items[sor].SubItems[0].Text = "m";
                    }

                    aktualis += mehet[i];
                    int.TryParse(aktualis, out ertek);
                    if (aktualis.Contains("8"))
                    {
                        ListView1.Items[sor].SubItems[oszlop].Text = aktualis;
                        aktualis = "";
                        oszlop++;
                    }
                    else if (ertek >= 2999)
                    {
                        ListView1.Items[sor].SubItems[oszlop].Text = aktualis;
                        aktualis = "";
                        oszlop++;
                    }
                    else if (aktualis.Length == 5)
                    {
                        ListView1.Items[sor].SubItems[oszlop].Text = aktualis;
                        aktualis = "";
                        oszlop++;
                    }
                    else
                    {
                        ListView1.Items[sor].SubItems[oszlop].Text = aktualis;
                    }
                }
                else
                {
                    if (aktualis != "")
                    {
                        oszlop++;
                    }

                    if (oszlop >= 6)
                    {
                        oszlop = 1;
                        sor++;
                    }

                    darabok = mehet[i].Split(';');
                    ListView1.Items[sor].SubItems[oszlop].Text = darabok[0];
                    oszlop++;
                    ListView1.Items[sor].SubItems[oszlop].Text = darabok[1];
                    ListView1.Items[sor].SubItems[0].Text = "m";
                    oszlop++;
                    aktualis = "";
                }
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            string fajlnev;
            string tartalom;
            string reszlet;
            string[] sorok;
            bool bent = false;
            int sorIndex = -1;
            int oszlop = 0;
            string cellaKezdet = "<TD VALIGN=MIDDLE";
            string[] mintak = new string[]
            {
                "GIF/FAL", "GIF/SZORNY.", "GIF/SZORNY1.", "GIF/URES.", "GIF/URES1.", "GIF/OSHALL.", "GIF/OSHALL1.",
                "GIF/TARGY.", "GIF/TARGY1.", "GIF/CSILLAG.", "GIF/CSILLAG1.", "GIF/TALKERD.", "GIF/TALKERD1.",
                "GIF/SULYZO.", "GIF/SULYZO1.", "GIF/NYIL."
            };
            string[] mezok = new string[]
            {
                "FAL1", "SZORNY", "SZORNY1", "URES", "URES1", "OSHALL", "OSHALL1",
                "TARGY", "TARGY1", "CSILLAG", "CSILLAG1", "TALKERD", "TALKERD1",
                "SULYZO", "SULYZO1", "NYIL"
            };

            grid.clearCells();
            racs = new string[35, 22];
            mehet = new string[101];
            c = 0;
            fajlnev = TextBox1.Text;
            tartalom = System.IO.File.ReadAllText(fajlnev, System.Text.Encoding.GetEncoding("iso-8859-2"));
            if (tartalom.Contains("<!--Formed by OvMods-->"))
            {
                MessageBox.Show("OVMODSSAL FORMÁZOTT FORDULÓ!!!");
                Close();
                return;
            }

            tartalom = tartalom.ToUpper();
            int kezdet = tartalom.IndexOf("<H2><CENTER>AZ ŐSÖK CSARNOKA</CENTER></H2>", StringComparison.Ordinal) + 1;
            reszlet = tartalom.Substring(kezdet).ToUpper();
            sorok = reszlet.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i <= sorok.Length - 1; i++)
            {
                if (sorok[i].Contains("</TR>"))
                {
                    bent = false;
                }

                if (sorok[i].Contains(cellaKezdet))
                {
                    bent = true;
                    sorIndex++;
                    oszlop = 0;
                }

                if (!bent)
                {
                    continue;
                }

                int talalat = -1;
                for (int m = 0; m < mintak.Length; m++)
                {
                    if (sorok[i].Contains(mintak[m]))
                    {
                        talalat = m;
                        break;
                    }
                }

                if (talalat >= 0)
                {
                    racs[oszlop, sorIndex] = mezok[talalat];
                }
                oszlop++;
            }

            rajzol();
            InicListview();
        }

        private void grid_gridClick(object sender, Point GridPoint)
        {
            int kulonbseg = 0;
            int irany = 0;
            Label3.Text = "";
            Label3.Visible = true;
            if (c == 0)
            {
                bentvan = false;
            }

            prepont = (int[])pont.Clone();
            pont[0] = GridPoint.X;
            pont[1] = GridPoint.Y;
            if (pont[1] == prepont[1])
            {
                kulonbseg = prepont[0] - pont[0];
                if (kulonbseg == 1)
                {
                    irany = 4;
                }
                else if (kulonbseg == -1)
                {
                    irany = 2;
                }
            }

            if (pont[0] == prepont[0])
            {
                kulonbseg = prepont[1] - pont[1];
                if (kulonbseg == 1)
                {
                    irany = 1;
                }
                else if (kulonbseg == -1)
                {
                    irany = 3;
                }
            }

            if (bentvan && irany == 0)
            {
                pont = (int[])prepont.Clone();
            }

            if (!bentvan)
            {
                irany = 0;
                mehet[c] = (pont[0] - 1) + ";" + pont[1];
                c++;
                bentvan = true;
                Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
            }

            if (bentvan && irany != 0)
            {
                switch (racs[pont[0], pont[1]])
                {
                    case "FAL1":
                        pont = (int[])prepont.Clone();
                        break;
                    case "SZORNY":
                    case "SZORNY1":
                    case "URES":
                    case "URES1":
                    case "OSHALL":
                    case "OSHALL1":
                    case "TARGY":
                    case "TARGY1":
                    case "CSILLAG":
                    case "CSILLAG1":
                    case "TALKERD":
                    case "TALKERD1":
                    case "SULYZO":
                    case "SULYZO1":
                        mehet[c] = irany.ToString();
                        c++;
                        Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                        break;
                    case "NYIL":
                        Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                        break;
                }
            }

            kiir();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogus = new OpenFileDialog();
            dialogus.Filter = ".HTM files (*.HTM)|*.HTM|All files (*.*)|*.*";
            if (dialogus.ShowDialog() == DialogResult.OK)
            {
                TextBox1.Text = dialogus.FileName;
                Button2.Enabled = true;
            }

            dialogus.Dispose();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                grid.ShowGrid = true;
            }
            else
            {
                grid.ShowGrid = false;
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            grid.clearCells();
            Application.Exit();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            pont = new int[2];
            prepont = new int[2];
            racs = new string[35, 22];
            mehet = new string[101];
            string mappa = Application.StartupPath + "/gif/";
            images = new Bitmap[16];
            images[0] = new Bitmap(mappa + "fal1.gif");
            images[1] = new Bitmap(mappa + "szorny.gif");
            images[2] = new Bitmap(mappa + "szorny1.gif");
            images[3] = new Bitmap(mappa + "ures.gif");
            images[4] = new Bitmap(mappa + "ures1.gif");
            images[5] = new Bitmap(mappa + "oshall.gif");
            images[6] = new Bitmap(mappa + "oshall1.gif");
            images[7] = new Bitmap(mappa + "targy.gif");
            images[8] = new Bitmap(mappa + "targy1.gif");
            images[9] = new Bitmap(mappa + "csillag.gif");
            images[10] = new Bitmap(mappa + "csillag1.gif");
            images[11] = new Bitmap(mappa + "talkerd.gif");
            images[12] = new Bitmap(mappa + "talkerd1.gif");
            images[13] = new Bitmap(mappa + "sulyzo.gif");
            images[14] = new Bitmap(mappa + "sulyzo1.gif");
            images[15] = new Bitmap(mappa + "nyil.gif");
            szamok = new Bitmap[34];
            for (int i = 0; i <= 33; i++)
            {
                szamok[i] = new Bitmap(mappa + "f" + i + ".gif");
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            mehet[c] = "5";
            c++;
            bentvan = false;
            kiir();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            mehet[c] = "7";
            c++;
            kiir();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            mehet[c] = "8" + TextBox3.Text;
            c++;
            kiir();
            TextBox3.Text = "";
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            if (c != 0)
            {
                c--;
            }

            if (mehet[c] != null && mehet[c].Contains(";"))
            {
                bentvan = false;
            }

            switch (mehet[c])
            {
                case "1":
                    pont[1]++;
                    Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                    break;
                case "2":
                    pont[0]--;
                    Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                    break;
                case "3":
                    pont[1]--;
                    Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                    break;
                case "4":
                    pont[0]++;
                    Label3.Text = "Utolsó lépés: (" + (pont[0] - 1) + ";" + pont[1] + ")";
                    break;
            }

            if (c == 0)
            {
                Label3.Visible = false;
            }

            kiir();
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            string[] hely = new string[0];
            string lepes = "";
            Timer1.Interval = 350;
            Timer1.Start();
            for (int i = 0; i <= c - 1; i++)
            {
                if (mehet[i].Contains(";"))
                {
                    lepes = "0";
                    hely = mehet[i].Split(';');
                    hely[0] = Convert.ToString(Convert.ToDouble(hely[0]) + 1);
                }
                else
                {
                    lepes = mehet[i];
                }

                bool rajzolni = true;
                switch (lepes)
                {
                    case "0":
                        break;
                    case "1":
                        hely[1] = Convert.ToString(Convert.ToDouble(hely[1]) - 1);
                        break;
                    case "2":
                        hely[0] = Convert.ToString(Convert.ToDouble(hely[0]) + 1);
                        break;
                    case "3":
                        hely[1] = Convert.ToString(Convert.ToDouble(hely[1]) + 1);
                        break;
                    case "4":
                        hely[0] = Convert.ToString(Convert.ToDouble(hely[0]) - 1);
                        break;
                    default:
                        rajzolni = false;
                        break;
                }

                if (rajzolni)
                {
                    rajzol();
                    grid.setCell(new Point(Convert.ToInt32(hely[0]), Convert.ToInt32(hely[1])), new Bitmap(szamok[33]));
                }

                if (double.TryParse(lepes, out double szam) && szam < 5)
                {
                    while (!tik)
                    {
                        Application.DoEvents();
                    }
                    tik = false;
                }
            }

            tik = false;
            while (!tik)
            {
                Application.DoEvents();
                rajzol();
            }
            Timer1.Stop();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            tik = true;
        }
    }
}
