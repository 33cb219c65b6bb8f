/*
 * Starts the Windows Forms menu when run without arguments. Otherwise it joins the arguments with
 * spaces and hands them to ConsoleController as one command, with no window.
 */
using Agricola.Extensions;
using Agricola.GameAI;
using System;
using System.Windows.Forms;

namespace Agricola
{
    static class Program
    {
        [STAThread]
        static void Main(String[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.Run(MenuController.GetMainForm());
            }
            else
            {
                ConsoleController.ProcessCommand(args.MkString(" "));
            }
        }
    }
}
