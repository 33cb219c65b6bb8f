/*
 * Lists saved games newest first and lets the user load or delete the selected one, handing the
 * choice to MenuController. The Saves field and the GameList rows are filled together in Reload,
 * so row i always describes Saves[i].
 */
using Agricola.Extensions;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Agricola.Menus
{
    public partial class LoadGameWindow : UserControl
    {
        private List<FileNameHandler.FileNameData> Saves = new List<FileNameHandler.FileNameData>();

        public LoadGameWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no row is selected, since SelectedIndex is then negative.
        /// </summary>
        private FileNameHandler.FileNameData Selected => GameList.SelectedIndex < 0 ? null : Saves[GameList.SelectedIndex];

        public void Reload()
        {
            // Replacing Saves and the list rows in the same call keeps their indices aligned.
            Saves = FileHandler.GetValidSaveFilesData().OrderByDescending(s => s.Time).AsList();
            GameList.Items.Clear();
            // Unscored saves are labelled as unfinished instead of showing a score.
            Saves.ForEach(s => GameList.Items.Add(
                $"{s.Time:dd.MM.yyyy HH:mm:ss}   {s.Players.MkString(", ")}   {s.Score.MapVal(v => $"skóre {v}", _ => "rozehraná")}"));
        }

        private void Load_Click(object sender, EventArgs e)
        {
            MenuController.StartGame(Selected);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            Selected.MatchRef(s =>
            {
                FileHandler.DeleteGameFile(s.Name);
                // Reloading after a delete rebuilds both lists, so no row points at the removed
                // file.
                Reload();
            });
        }

        private void Back_Click(object sender, EventArgs e)
        {
            MenuController.StartMainMenu();
        }
    }
}
