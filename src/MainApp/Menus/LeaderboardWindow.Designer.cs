namespace Agricola.Menus
{
    partial class LeaderboardWindow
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
            this.Scores = new System.Windows.Forms.ListBox();
            this.Back = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Scores
            // 
            this.Scores.Location = new System.Drawing.Point(340, 100);
            this.Scores.Name = "Scores";
            this.Scores.Size = new System.Drawing.Size(600, 420);
            this.Scores.TabIndex = 0;
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(545, 540);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(190, 40);
            this.Back.TabIndex = 1;
            this.Back.Text = "Zpět";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // LeaderboardWindow
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Scores);
            this.Controls.Add(this.Back);
            this.Name = "LeaderboardWindow";
            this.Size = new System.Drawing.Size(1280, 720);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox Scores;
        private System.Windows.Forms.Button Back;
    }
}
