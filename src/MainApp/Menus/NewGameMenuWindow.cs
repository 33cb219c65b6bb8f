/*
 * Reads the chosen number of opponents and starts a new game through MenuController; Back returns
 * to the main menu.
 */
using System;
using System.Windows.Forms;

namespace Agricola.Menus
{
    public partial class NewGameMenuWindow : UserControl
    {
        public NewGameMenuWindow()
        {
            InitializeComponent();
        }

        private void Start_Click(object sender, EventArgs e)
        {
            // The selected value is cast to an integer before it is passed on.
            MenuController.StartGame((Int32)Opponents.Value);
        }

        private void Back_Click(object sender, EventArgs e)
        {
            MenuController.StartMainMenu();
        }
    }
}
