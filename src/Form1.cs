/*
 * Builds a small Windows Forms window that pairs four two-operand integer calculators with an
 * embedded web browser. InitializeComponent creates every control, places it and adds it to the
 * form. Assigning each control to its property runs a setter that moves the event handler from any
 * old control to the new one, so the click and text handlers are wired at that moment. Each "="
 * button parses its two text boxes, computes in a checked block and writes either the result or an
 * error message into the label below it. The browser buttons and the link label all drive the same
 * WebBrowser, navigating to typed text, to the address kept in the link label's Tag, or back in
 * history.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Calculator_With_Browser
{
    /// <summary>
    /// Each control lives in a private field behind an internal virtual property. The handlers
    /// below read the controls through these properties, so they rely on InitializeComponent having
    /// filled them before any event can fire.
    /// </summary>
    [Serializable]
    [DesignerGenerated()]
    public class Form1 : Form
    {
        /// <summary>
        /// Shared by all instances: each constructor call appends a WeakReference to the new form.
        /// The list records forms without keeping them from being collected, but the WeakReference
        /// objects themselves stay in the list.
        /// </summary>
        private static ArrayList __ENCList = new ArrayList();

        [DebuggerNonUserCode()]
        public Form1() : base()
        {
            // Registration happens before InitializeComponent, so the form is listed even if
            // building its controls throws.
            __ENCList.Add(new WeakReference(this));
            // Creates the controls and, through the property setters, attaches their handlers;
            // until this returns every control property is null.
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container, and the null check covers a form whose
            // container was never created. Child controls in Controls are disposed by the base
            // call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Является обязательной для конструктора форм Windows Forms
        private IContainer components;
        // Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
        // Для ее изменения используйте конструктор форм Windows Form.  
        // Не используйте редактор кода для ее изменения.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            TextBox3 = new TextBox();
            TextBox4 = new TextBox();
            TextBox5 = new TextBox();
            TextBox6 = new TextBox();
            TextBox7 = new TextBox();
            TextBox8 = new TextBox();
            Button1 = new Button();
            Button2 = new Button();
            Button4 = new Button();
            Button5 = new Button();
            Button6 = new Button();
            Button7 = new Button();
            Label1 = new Label();
            Label13 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            TextBox9 = new TextBox();
            WebBrowser1 = new WebBrowser();
            LinkLabel1 = new LinkLabel();
            Label2 = new Label();
            Label5 = new Label();
            Label6 = new Label();
            Label7 = new Label();
            Button3 = new Button();
            Label8 = new Label();
            Button8 = new Button();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(23, 21);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(75, 20);
            TextBox1.TabIndex = 0;
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(23, 47);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(75, 20);
            TextBox2.TabIndex = 1;
            // 
            // TextBox3
            // 
            TextBox3.Location = new Point(120, 21);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(75, 20);
            TextBox3.TabIndex = 2;
            // 
            // TextBox4
            // 
            TextBox4.Location = new Point(120, 47);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(75, 20);
            TextBox4.TabIndex = 3;
            // 
            // TextBox5
            // 
            TextBox5.Location = new Point(227, 21);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(75, 20);
            TextBox5.TabIndex = 4;
            // 
            // TextBox6
            // 
            TextBox6.Location = new Point(227, 48);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new Size(75, 20);
            TextBox6.TabIndex = 5;
            // 
            // TextBox7
            // 
            TextBox7.Location = new Point(343, 21);
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new Size(75, 20);
            TextBox7.TabIndex = 6;
            // 
            // TextBox8
            // 
            TextBox8.Location = new Point(343, 47);
            TextBox8.Name = "TextBox8";
            TextBox8.Size = new Size(75, 20);
            TextBox8.TabIndex = 7;
            // 
            // Button1
            // 
            Button1.Location = new Point(23, 74);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 8;
            Button1.Text = "=";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(120, 74);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 9;
            Button2.Text = "=";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Location = new Point(343, 73);
            Button4.Name = "Button4";
            Button4.Size = new Size(75, 23);
            Button4.TabIndex = 11;
            Button4.Text = "=";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new Point(227, 133);
            Button5.Name = "Button5";
            Button5.Size = new Size(62, 23);
            Button5.TabIndex = 12;
            Button5.Text = "Go";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            Button6.Location = new Point(376, 133);
            Button6.Name = "Button6";
            Button6.Size = new Size(75, 23);
            Button6.TabIndex = 13;
            Button6.Text = "Close";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            Button7.Location = new Point(290, 201);
            Button7.Name = "Button7";
            Button7.Size = new Size(75, 23);
            Button7.TabIndex = 14;
            Button7.Text = "Button7";
            Button7.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(20, 100);
            Label1.Name = "Label1";
            Label1.Size = new Size(13, 13);
            Label1.TabIndex = 16;
            Label1.Text = "0";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(117, 100);
            Label13.Name = "Label13";
            Label13.Size = new Size(13, 13);
            Label13.TabIndex = 17;
            Label13.Text = "0";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(234, 100);
            Label3.Name = "Label3";
            Label3.Size = new Size(13, 13);
            Label3.TabIndex = 18;
            Label3.Text = "0";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(340, 100);
            Label4.Name = "Label4";
            Label4.Size = new Size(13, 13);
            Label4.TabIndex = 19;
            Label4.Text = "0";
            // 
            // TextBox9
            // 
            TextBox9.Location = new Point(74, 133);
            TextBox9.Name = "TextBox9";
            TextBox9.Size = new Size(147, 20);
            TextBox9.TabIndex = 20;
            // 
            // WebBrowser1
            // 
            WebBrowser1.Dock = DockStyle.Bottom;
            WebBrowser1.Location = new Point(0, 162);
            WebBrowser1.MinimumSize = new Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new Size(454, 288);
            WebBrowser1.TabIndex = 21;
            WebBrowser1.Url = new Uri("http://homepage.example/site/", UriKind.Absolute);
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Dock = DockStyle.Top;
            LinkLabel1.Location = new Point(0, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(174, 13);
            LinkLabel1.TabIndex = 24;
            LinkLabel1.TabStop = true;
            LinkLabel1.Tag = "http://homepage.example/site/";
            LinkLabel1.Text = "http://homepage.example/site/";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(0, 31);
            Label2.Name = "Label2";
            Label2.Size = new Size(13, 13);
            Label2.TabIndex = 25;
            Label2.Text = "+";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new Point(104, 31);
            Label5.Name = "Label5";
            Label5.Size = new Size(10, 13);
            Label5.TabIndex = 26;
            Label5.Text = "-";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(216, 31);
            Label6.Name = "Label6";
            Label6.Size = new Size(11, 13);
            Label6.TabIndex = 27;
            Label6.Text = "*";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(308, 31);
            Label7.Name = "Label7";
            Label7.Size = new Size(12, 13);
            Label7.TabIndex = 28;
            Label7.Text = "/";
            // 
            // Button3
            // 
            Button3.Location = new Point(227, 74);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 10;
            Button3.Text = "=";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(0, 133);
            Label8.Name = "Label8";
            Label8.Size = new Size(68, 13);
            Label8.TabIndex = 29;
            Label8.Text = "WebBrowser";
            // 
            // Button8
            // 
            Button8.Location = new Point(295, 133);
            Button8.Name = "Button8";
            Button8.Size = new Size(75, 23);
            Button8.TabIndex = 30;
            Button8.Text = "Back";
            Button8.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(454, 450);
            Controls.Add(Button8);
            Controls.Add(Label8);
            Controls.Add(Label7);
            Controls.Add(Label6);
            Controls.Add(Label5);
            Controls.Add(Label2);
            Controls.Add(LinkLabel1);
            Controls.Add(WebBrowser1);
            Controls.Add(TextBox9);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label13);
            Controls.Add(Label1);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextBox8);
            Controls.Add(TextBox7);
            Controls.Add(TextBox6);
            Controls.Add(TextBox5);
            Controls.Add(TextBox4);
            Controls.Add(TextBox3);
            Controls.Add(TextBox2);
            Controls.Add(TextBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Calculator With Web Browser";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Backing field for TextBox1; it is replaced only through the property so that the
        /// TextChanged hookup follows the control.
        /// </summary>
        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            // Synchronized locks on the form instance, so two setters of the same form cannot run
            // at once. The old control is unhooked before the field changes; otherwise a replaced
            // text box would keep calling the handler. A null value just clears the field and
            // hooks nothing.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged -= TextBox1_TextChanged;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged += TextBox1_TextChanged;
                }
            }
        }

        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            // Same unhook-then-hook order as TextBox1, here for TextBox2_TextChanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_TextBox2 != null)
                {
                    _TextBox2.TextChanged -= TextBox2_TextChanged;
                }

                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                    _TextBox2.TextChanged += TextBox2_TextChanged;
                }
            }
        }

        private TextBox _TextBox3;

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            // Plain assignment: no event is tied to TextBox3, which Button2_Click reads only when
            // clicked.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox3 = value;
            }
        }

        private TextBox _TextBox4;

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox4 = value;
            }
        }

        private TextBox _TextBox5;

        internal virtual TextBox TextBox5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox5 = value;
            }
        }

        private TextBox _TextBox6;

        internal virtual TextBox TextBox6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox6 = value;
            }
        }

        private TextBox _TextBox7;

        internal virtual TextBox TextBox7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox7 = value;
            }
        }

        private TextBox _TextBox8;

        internal virtual TextBox TextBox8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox8 = value;
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            // Moves Button1_Click from the old button to the new one; without the removal,
            // clicking a replaced button would still run the addition.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Button _Button4;

        internal virtual Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Button _Button5;

        internal virtual Button Button5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }

            // Binds Button5 to Button5_Click_1, which sends the typed address to the browser.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click_1;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click_1;
                }
            }
        }

        private Button _Button6;

        internal virtual Button Button6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Button _Button7;

        internal virtual Button Button7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button7;
            }

            // Button7 and Button8 both hook handlers that step the browser back one page.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Label _Label1;

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label13;

        internal virtual Label Label13
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label13 = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private TextBox _TextBox9;

        internal virtual TextBox TextBox9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox9 = value;
            }
        }

        private WebBrowser _WebBrowser1;

        internal virtual WebBrowser WebBrowser1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _WebBrowser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _WebBrowser1 = value;
            }
        }

        private LinkLabel _LinkLabel1;

        internal virtual LinkLabel LinkLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }

            // LinkLabel1 raises LinkClicked rather than Click, so this setter moves that event
            // instead.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= LinkLabel1_LinkClicked;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
                }
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label5;

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        private Label _Label6;

        internal virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        private Label _Label7;

        internal virtual Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        private Label _Label8;

        internal virtual Label Label8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label8 = value;
            }
        }

        private Button _Button8;

        internal virtual Button Button8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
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

        /// <summary>
        /// Adds TextBox1 and TextBox2 and shows the sum in Label1. int.Parse accepts surrounding
        /// whitespace and a leading sign, so " 12" and "-3" give 9. It throws FormatException for
        /// empty or non-numeric text and OverflowException for numbers beyond the int range.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            int sum;
            // Initialized so both are definitely assigned even if parsing fails part way; the
            // catch blocks do not read them.
            int val1 = 0;
            int val2 = 0;
            try
            {
                val1 = int.Parse(TextBox1.Text);
                val2 = int.Parse(TextBox2.Text);
                // checked turns int overflow into OverflowException instead of wrapping:
                // 2147483647 + 1 would otherwise show -2147483648, but here it shows "Out of
                // range".
                checked
                {
                    sum = val1 + val2;
                }
                // Reached only when both parses and the sum succeeded, so the label never shows a
                // partial result.
                Label1.Text = Conversions.ToString(sum);
            }
            catch (FormatException)
            {
                // Either operand was unparsable; Label1 keeps this text until the next click.
                Label1.Text = "Invalid input";
            }
            catch (OverflowException)
            {
                // Reached both from a typed number outside the int range and from the checked sum.
                Label1.Text = "Out of range";
            }
        }

        /// <summary>
        /// Attached to TextBox1.TextChanged by the property setter but does nothing, so typing
        /// changes no result until "=" is clicked.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like TextBox1_TextChanged, attached but empty.
        /// </summary>
        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subtracts TextBox4 from TextBox3 into Label13, using the same parse, checked and catch
        /// pattern as Button1_Click.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            int result;
            int val1 = 0;
            int val2 = 0;
            try
            {
                val1 = int.Parse(TextBox3.Text);
                val2 = int.Parse(TextBox4.Text);
                // Subtraction overflows at the low end too: -2147483648 - 1 throws here and shows
                // "Out of range".
                checked
                {
                    result = val1 - val2;
                }
                Label13.Text = Conversions.ToString(result);
            }
            catch (FormatException)
            {
                Label13.Text = "Invalid input";
            }
            catch (OverflowException)
            {
                Label13.Text = "Out of range";
            }
        }

        /// <summary>
        /// Multiplies TextBox5 by TextBox6 into Label3 with the same error handling as the other
        /// calculators.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            int product;
            int val1 = 0;
            int val2 = 0;
            try
            {
                val1 = int.Parse(TextBox5.Text);
                val2 = int.Parse(TextBox6.Text);
                // Products overflow far sooner than sums: 50000 * 50000 is 2,500,000,000, above
                // int.MaxValue 2,147,483,647, so it throws here.
                checked
                {
                    product = val1 * val2;
                }
                Label3.Text = Conversions.ToString(product);
            }
            catch (FormatException)
            {
                Label3.Text = "Invalid input";
            }
            catch (OverflowException)
            {
                Label3.Text = "Out of range";
            }
        }

        /// <summary>
        /// Handler for the Close button; Close raises the form's closing events before the window
        /// goes away.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Divides TextBox7 by TextBox8 and shows the quotient, rounded to a whole number, in
        /// Label4.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            int result;
            int val1 = 0;
            int val2 = 0;
            try
            {
                val1 = int.Parse(TextBox7.Text);
                val2 = int.Parse(TextBox8.Text);
                // Checked before dividing because the division is done in double, where a zero
                // divisor yields infinity or NaN instead of an exception. Returning early leaves
                // this message in the label.
                if (val2 == 0)
                {
                    Label4.Text = "Cannot divide by zero";
                    return;
                }

                checked
                {
                    // Converting to double first keeps the fraction so it can be rounded, unlike
                    // int division, which truncates. Math.Round without a mode rounds halves to
                    // the even neighbour: 7 / 2 = 3.5 gives 4, 5 / 2 = 2.5 gives 2, and -7 / 2
                    // gives -4. The cast sits in checked, so -2147483648 / -1 = 2147483648.0 does
                    // not fit an int and throws OverflowException.
                    result = (int)Math.Round((double)val1 / val2);
                }
                // Shows the rounded integer, so 10 / 3 displays 3 with the fraction dropped.
                Label4.Text = Conversions.ToString(result);
            }
            catch (FormatException)
            {
                Label4.Text = "Invalid input";
            }
            catch (OverflowException)
            {
                Label4.Text = "Out of range";
            }
        }

        /// <summary>
        /// Passes the TextBox9 text unchanged to Navigate.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            WebBrowser1.Navigate(TextBox9.Text);
        }

        /// <summary>
        /// Hooked to Button5 by its property setter; the typed text reaches Navigate with no
        /// trimming or checking, so it must be an address the browser control can resolve.
        /// </summary>
        private void Button5_Click_1(object sender, EventArgs e)
        {
            WebBrowser1.Navigate(TextBox9.Text);
        }

        /// <summary>
        /// WebBrowser.GoBack returns false when there is no earlier page. The result is ignored, so
        /// at the start of the history the click does nothing.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            WebBrowser1.GoBack();
        }

        /// <summary>
        /// Navigates to the address stored in the link label's Tag, not its displayed Text.
        /// Conversions.ToString turns the object Tag into a string, so changing the target means
        /// changing Tag.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebBrowser1.Navigate(Conversions.ToString(LinkLabel1.Tag));
        }

        /// <summary>
        /// Same one-page back step as Button7_Click, for the button labelled Back; with no earlier
        /// page it also does nothing.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            WebBrowser1.GoBack();
        }
    }
}
