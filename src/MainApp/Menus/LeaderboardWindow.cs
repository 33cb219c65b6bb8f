/*
 * Shows finished saved games as a ranking by score, built only from the metadata in save file
 * names; the back button returns to the main menu.
 */
using Agricola.Extensions;
using Agricola.Serialization;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Agricola.Menus
{
    public partial class LeaderboardWindow : UserControl
    {
        public LeaderboardWindow()
        {
            InitializeComponent();
        }

        public void Reload()
        {
            // Clearing first keeps repeated Reload calls from adding duplicate rows.
            Scores.Items.Clear();
            // Saves without a score (games still in progress) are left out; OrderByDescending is
            // stable, so equal scores keep the order returned by GetValidSaveFilesData.
            FileHandler.GetValidSaveFilesData()
                .Where(s => s.Score.HasValue)
                .OrderByDescending(s => s.Score)
                .ForEachWithIndex((s, i) => Scores.Items.Add(
                    $"{i + 1}.   {s.Score} bodů   {s.Players.MkString(", ")}   {s.Time:dd.MM.yyyy HH:mm}"));
        }

        private void Back_Click(object sender, EventArgs e)
        {
            MenuController.StartMainMenu();
        }
    }
}
