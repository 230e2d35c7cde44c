/*
 * Lists a folder's subfolders and then its files in a list that fills the window, starting at the
 * user profile folder. The window title holds the current path. A double-click joins the chosen
 * entry to that title: a folder is listed in place of the current one, and anything else is
 * started as a process.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RenleNor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form4 : Form
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ListBox1 = new ListBox();
            SuspendLayout();
            // 
            // ListBox1
            // 
            ListBox1.Dock = DockStyle.Fill;
            ListBox1.Name = "ListBox1";
            ListBox1.TabIndex = 0;
            // 
            // Form4
            // 
            ClientSize = new Size(611, 458);
            Controls.Add(ListBox1);
            Name = "Form4";
            ResumeLayout(false);
        }

        private ListBox _ListBox1;

        internal virtual ListBox ListBox1
        {
            get
            {
                return _ListBox1;
            }

            // Moving the double-click handler from the old list to the new one keeps exactly one
            // subscription, whichever list is assigned, including null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ListBoxEventHandler = ListBox1_DoubleClick;
                if (_ListBox1 != null)
                {
                    _ListBox1.DoubleClick -= ListBoxEventHandler;
                }

                _ListBox1 = value;
                if (_ListBox1 != null)
                {
                    _ListBox1.DoubleClick += ListBoxEventHandler;
                }
            }
        }

        public Form4()
        {
            InitializeComponent();
            ShowFolder(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
        }

        internal void ShowFolder(string path)
        {
            // The title is the only record of the current folder, and the double-click handler
            // reads it back as the base path.
            Text = path;
            ListBox1.Items.Clear();
            // ".." always comes first so the parent can be reached.
            ListBox1.Items.Add("..");
            foreach (string entry in Directory.GetDirectories(path))
                ListBox1.Items.Add(Path.GetFileName(entry));
            foreach (string entry in Directory.GetFiles(path))
                ListBox1.Items.Add(Path.GetFileName(entry));
        }

        private void ListBox1_DoubleClick(object sender, EventArgs e)
        {
            if (ListBox1.SelectedItem == null)
                return;
            // GetFullPath collapses "..", so with the title /home/a, choosing ".." gives /home and
            // the title never piles up ".." segments.
            string path = Path.GetFullPath(Path.Combine(Text, (string)ListBox1.SelectedItem));
            if (Directory.Exists(path))
                ShowFolder(path);
            else
                Process.Start(path);
        }
    }
}
