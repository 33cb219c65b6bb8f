/*
 * Main menu form that tracks registered threads and aborts each one when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Agricola
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Threads added here are aborted in MainMenu_FormClosed; threads not added are left
        /// running.
        /// </summary>
        public List<Thread> Threads = new List<Thread>();

        public MainMenu()
        {
            InitializeComponent();
        }

        private void MainMenu_Load(object sender, EventArgs e)
        {

        }

        private void MainMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Calls Abort on every thread in the list at close, including ones that have already
            // finished.
            Threads.ForEach(t => t.Abort());
        }
    }
}
