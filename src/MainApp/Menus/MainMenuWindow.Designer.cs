namespace Agricola.Menus
{
    partial class MainMenuWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NewGame = new System.Windows.Forms.Button();
            this.LoadGame = new System.Windows.Forms.Button();
            this.Leaderboard = new System.Windows.Forms.Button();
            this.AIGame = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NewGame
            // 
            this.NewGame.Location = new System.Drawing.Point(540, 220);
            this.NewGame.Name = "NewGame";
            this.NewGame.Size = new System.Drawing.Size(200, 40);
            this.NewGame.TabIndex = 0;
            this.NewGame.Text = "Nová hra";
            this.NewGame.UseVisualStyleBackColor = true;
            this.NewGame.Click += new System.EventHandler(this.NewGame_Click);
            // 
            // LoadGame
            // 
            this.LoadGame.Location = new System.Drawing.Point(540, 270);
            this.LoadGame.Name = "LoadGame";
            this.LoadGame.Size = new System.Drawing.Size(200, 40);
            this.LoadGame.TabIndex = 1;
            this.LoadGame.Text = "Načíst hru";
            this.LoadGame.UseVisualStyleBackColor = true;
            this.LoadGame.Click += new System.EventHandler(this.LoadGame_Click);
            // 
            // Leaderboard
            // 
            this.Leaderboard.Location = new System.Drawing.Point(540, 320);
            this.Leaderboard.Name = "Leaderboard";
            this.Leaderboard.Size = new System.Drawing.Size(200, 40);
            this.Leaderboard.TabIndex = 2;
            this.Leaderboard.Text = "Žebříček";
            this.Leaderboard.UseVisualStyleBackColor = true;
            this.Leaderboard.Click += new System.EventHandler(this.Leaderboard_Click);
            // 
            // AIGame
            // 
            this.AIGame.Location = new System.Drawing.Point(540, 370);
            this.AIGame.Name = "AIGame";
            this.AIGame.Size = new System.Drawing.Size(200, 40);
            this.AIGame.TabIndex = 3;
            this.AIGame.Text = "Hra počítačů";
            this.AIGame.UseVisualStyleBackColor = true;
            this.AIGame.Click += new System.EventHandler(this.AIGame_Click);
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(540, 420);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(200, 40);
            this.Exit.TabIndex = 4;
            this.Exit.Text = "Ukončit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // MainMenuWindow
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.NewGame);
            this.Controls.Add(this.LoadGame);
            this.Controls.Add(this.Leaderboard);
            this.Controls.Add(this.AIGame);
            this.Controls.Add(this.Exit);
            this.Name = "MainMenuWindow";
            this.Size = new System.Drawing.Size(1280, 720);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button NewGame;
        private System.Windows.Forms.Button LoadGame;
        private System.Windows.Forms.Button Leaderboard;
        private System.Windows.Forms.Button AIGame;
        private System.Windows.Forms.Button Exit;
    }
}
