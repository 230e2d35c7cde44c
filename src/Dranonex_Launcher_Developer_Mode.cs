/*
 * A small window offers a label and two buttons that both open the shared default instance of
 * Form4 from MyProject.Forms. The desktop button first hands Form4 the current user's desktop
 * folder path, then shows it. Click handlers are not wired in the designer code. They are attached
 * inside the Button1 and Button2 property setters, so assigning the controls in
 * InitializeComponent is what hooks them up.
 */
using System;
using RenleNor.My;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RenleNor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Dranonex_Launcher_Developer_Mode : Form
    {
        // Handles this Form's dispose method to
        // clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components can be null when no container was created, hence the check; the
                // finally block still runs base.Dispose if disposing the container throws.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Button1 = new Button();
            Button2 = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(142, 20);
            Label1.Name = "Label1";
            Label1.Size = new Size(294, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Welcome to developer mode where you get to prgrams easily";
            // 
            // Button1
            // 
            Button1.Location = new Point(52, 68);
            Button1.Name = "Button1";
            Button1.Size = new Size(84, 23);
            Button1.TabIndex = 1;
            Button1.Text = "File Browser";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(188, 68);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 2;
            Button2.Text = "Desktop";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Dranonex_Launcher_Developer_Mode
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(611, 458);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Name = "Dranonex_Launcher_Developer_Mode";
            Text = "Developer Mode";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the old button before the field is replaced and
                // added to the new one, so reassigning the property, including to null, leaves one
                // subscription at most.
                EventHandler ButtonEventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= ButtonEventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += ButtonEventHandler;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap as Button1, wiring Button2_Click to whichever button is current.
                EventHandler ButtonEventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= ButtonEventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += ButtonEventHandler;
                }
            }
        }

        public Dranonex_Launcher_Developer_Mode()
        {
            // Must run first, because its assignments to Button1 and Button2 go through the
            // setters that attach the click handlers.
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.Form4.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The desktop path is given to Form4 before Show, so it is set before the form is
            // displayed.
            MyProject.Forms.Form4.ShowFolder(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            MyProject.Forms.Form4.Show();
        }
    }
}
