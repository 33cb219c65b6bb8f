namespace Agricola.Menus
{
    partial class NewGameMenuWindow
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
            this.OpponentsLabel = new System.Windows.Forms.Label();
            this.Opponents = new System.Windows.Forms.NumericUpDown();
            this.Start = new System.Windows.Forms.Button();
            this.Back = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Opponents)).BeginInit();
            this.SuspendLayout();
            // 
            // OpponentsLabel
            // 
            this.OpponentsLabel.BackColor = System.Drawing.Color.White;
            this.OpponentsLabel.Location = new System.Drawing.Point(540, 230);
            this.OpponentsLabel.Name = "OpponentsLabel";
            this.OpponentsLabel.Size = new System.Drawing.Size(120, 24);
            this.OpponentsLabel.TabIndex = 0;
            this.OpponentsLabel.Text = "Počet soupeřů";
            // 
            // Opponents
            // 
            this.Opponents.Location = new System.Drawing.Point(670, 230);
            this.Opponents.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.Opponents.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Opponents.Name = "Opponents";
            this.Opponents.Size = new System.Drawing.Size(70, 24);
            this.Opponents.TabIndex = 1;
            this.Opponents.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(540, 270);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(200, 40);
            this.Start.TabIndex = 2;
            this.Start.Text = "Začít hru";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(540, 320);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(200, 40);
            this.Back.TabIndex = 3;
            this.Back.Text = "Zpět";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // NewGameMenuWindow
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.OpponentsLabel);
            this.Controls.Add(this.Opponents);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.Back);
            this.Name = "NewGameMenuWindow";
            this.Size = new System.Drawing.Size(1280, 720);
            ((System.ComponentModel.ISupportInitialize)(this.Opponents)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label OpponentsLabel;
        private System.Windows.Forms.NumericUpDown Opponents;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.Button Back;
    }
}
