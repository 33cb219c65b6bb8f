namespace Agricola.Menus
{
    partial class LoadGameWindow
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
            this.GameList = new System.Windows.Forms.ListBox();
            this.LoadGame = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Back = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GameList
            // 
            this.GameList.Location = new System.Drawing.Point(340, 100);
            this.GameList.Name = "GameList";
            this.GameList.Size = new System.Drawing.Size(600, 420);
            this.GameList.TabIndex = 0;
            // 
            // Load
            // 
            this.LoadGame.Location = new System.Drawing.Point(340, 540);
            this.LoadGame.Name = "LoadGame";
            this.LoadGame.Size = new System.Drawing.Size(190, 40);
            this.LoadGame.TabIndex = 1;
            this.LoadGame.Text = "Načíst hru";
            this.LoadGame.UseVisualStyleBackColor = true;
            this.LoadGame.Click += new System.EventHandler(this.Load_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(545, 540);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(190, 40);
            this.Delete.TabIndex = 2;
            this.Delete.Text = "Smazat hru";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(750, 540);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(190, 40);
            this.Back.TabIndex = 3;
            this.Back.Text = "Zpět";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // LoadGameWindow
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GameList);
            this.Controls.Add(this.LoadGame);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Back);
            this.Name = "LoadGameWindow";
            this.Size = new System.Drawing.Size(1280, 720);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox GameList;
        private System.Windows.Forms.Button LoadGame;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Back;
    }
}
