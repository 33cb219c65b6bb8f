namespace Agricola.Menus
{
    partial class AIWindow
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
            this.PlayerCountLabel = new System.Windows.Forms.Label();
            this.PlayerCount = new System.Windows.Forms.NumericUpDown();
            this.AI1 = new System.Windows.Forms.ComboBox();
            this.AI2 = new System.Windows.Forms.ComboBox();
            this.AI3 = new System.Windows.Forms.ComboBox();
            this.AI4 = new System.Windows.Forms.ComboBox();
            this.AI5 = new System.Windows.Forms.ComboBox();
            this.Start = new System.Windows.Forms.Button();
            this.Back = new System.Windows.Forms.Button();
            this.State = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PlayerCount)).BeginInit();
            this.SuspendLayout();
            // 
            // PlayerCountLabel
            // 
            this.PlayerCountLabel.BackColor = System.Drawing.Color.White;
            this.PlayerCountLabel.Location = new System.Drawing.Point(540, 160);
            this.PlayerCountLabel.Name = "PlayerCountLabel";
            this.PlayerCountLabel.Size = new System.Drawing.Size(120, 24);
            this.PlayerCountLabel.TabIndex = 0;
            this.PlayerCountLabel.Text = "Počet hráčů";
            // 
            // PlayerCount
            // 
            this.PlayerCount.Location = new System.Drawing.Point(670, 160);
            this.PlayerCount.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.PlayerCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PlayerCount.Name = "PlayerCount";
            this.PlayerCount.Size = new System.Drawing.Size(70, 24);
            this.PlayerCount.TabIndex = 1;
            this.PlayerCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.PlayerCount.ValueChanged += new System.EventHandler(this.PlayerCount_ValueChanged);
            // 
            // AI1
            // 
            this.AI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI1.Location = new System.Drawing.Point(540, 200);
            this.AI1.Name = "AI1";
            this.AI1.Size = new System.Drawing.Size(200, 24);
            this.AI1.TabIndex = 2;
            // 
            // AI2
            // 
            this.AI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI2.Location = new System.Drawing.Point(540, 235);
            this.AI2.Name = "AI2";
            this.AI2.Size = new System.Drawing.Size(200, 24);
            this.AI2.TabIndex = 3;
            // 
            // AI3
            // 
            this.AI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI3.Location = new System.Drawing.Point(540, 270);
            this.AI3.Name = "AI3";
            this.AI3.Size = new System.Drawing.Size(200, 24);
            this.AI3.TabIndex = 4;
            // 
            // AI4
            // 
            this.AI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI4.Location = new System.Drawing.Point(540, 305);
            this.AI4.Name = "AI4";
            this.AI4.Size = new System.Drawing.Size(200, 24);
            this.AI4.TabIndex = 5;
            // 
            // AI5
            // 
            this.AI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI5.Location = new System.Drawing.Point(540, 340);
            this.AI5.Name = "AI5";
            this.AI5.Size = new System.Drawing.Size(200, 24);
            this.AI5.TabIndex = 6;
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(540, 390);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(200, 40);
            this.Start.TabIndex = 7;
            this.Start.Text = "Spustit hru";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(540, 440);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(200, 40);
            this.Back.TabIndex = 8;
            this.Back.Text = "Zpět";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // State
            // 
            this.State.BackColor = System.Drawing.Color.White;
            this.State.Location = new System.Drawing.Point(440, 500);
            this.State.Name = "State";
            this.State.Size = new System.Drawing.Size(400, 24);
            this.State.TabIndex = 9;
            // 
            // AIWindow
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PlayerCountLabel);
            this.Controls.Add(this.PlayerCount);
            this.Controls.Add(this.AI1);
            this.Controls.Add(this.AI2);
            this.Controls.Add(this.AI3);
            this.Controls.Add(this.AI4);
            this.Controls.Add(this.AI5);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.Back);
            this.Controls.Add(this.State);
            this.Name = "AIWindow";
            this.Size = new System.Drawing.Size(1280, 720);
            ((System.ComponentModel.ISupportInitialize)(this.PlayerCount)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label PlayerCountLabel;
        private System.Windows.Forms.NumericUpDown PlayerCount;
        private System.Windows.Forms.ComboBox AI1;
        private System.Windows.Forms.ComboBox AI2;
        private System.Windows.Forms.ComboBox AI3;
        private System.Windows.Forms.ComboBox AI4;
        private System.Windows.Forms.ComboBox AI5;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.Button Back;
        private System.Windows.Forms.Label State;
    }
}
