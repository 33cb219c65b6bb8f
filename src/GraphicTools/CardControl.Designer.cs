using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agricola.GraphicTools
{
	partial class CardControl
	{
		IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			Card5x51 = new PictureBox();
			Card3x31 = new PictureBox();
			Close = new PictureBox();
			Card3x35 = new PictureBox();
			Card3x36 = new PictureBox();
			Card3x32 = new PictureBox();
			Card3x37 = new PictureBox();
			Card3x33 = new PictureBox();
			Card3x34 = new PictureBox();
			CardName3x3 = new Label();
			CardText3x3 = new Label();
			Card5x52 = new PictureBox();
			Card5x53 = new PictureBox();
			CardName5x5 = new Label();
			CardText5x5 = new Label();
			((ISupportInitialize)Card5x51).BeginInit();
			((ISupportInitialize)Card3x31).BeginInit();
			((ISupportInitialize)Close).BeginInit();
			((ISupportInitialize)Card3x35).BeginInit();
			((ISupportInitialize)Card3x36).BeginInit();
			((ISupportInitialize)Card3x32).BeginInit();
			((ISupportInitialize)Card3x37).BeginInit();
			((ISupportInitialize)Card3x33).BeginInit();
			((ISupportInitialize)Card3x34).BeginInit();
			((ISupportInitialize)Card5x52).BeginInit();
			((ISupportInitialize)Card5x53).BeginInit();
			SuspendLayout();
			// 
			// Card5x51
			// 
			Card5x51.BackColor = Color.White;
			Card5x51.BackgroundImage = Properties.Resources.BaseCard5x5;
			Card5x51.Cursor = Cursors.Hand;
			Card5x51.Location = new Point(62, 50);
			Card5x51.Name = "Card5x51";
			Card5x51.Size = new Size(250, 400);
			Card5x51.TabIndex = 2;
			Card5x51.TabStop = false;
			// 
			// Card3x31
			// 
			Card3x31.BackColor = Color.White;
			Card3x31.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x31.Cursor = Cursors.Hand;
			Card3x31.Location = new Point(80, 6);
			Card3x31.Name = "Card3x31";
			Card3x31.Size = new Size(150, 240);
			Card3x31.TabIndex = 1;
			Card3x31.TabStop = false;
			// 
			// Close
			// 
			Close.BackgroundImage = Properties.Resources.Cross;
			Close.Cursor = Cursors.Hand;
			Close.Location = new Point(960, 0);
			Close.Name = "Close";
			Close.Size = new Size(40, 40);
			Close.TabIndex = 4;
			Close.TabStop = false;
			Close.Click += new System.EventHandler(Close_Click);
			// 
			// Card3x35
			// 
			Card3x35.BackColor = Color.White;
			Card3x35.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x35.Cursor = Cursors.Hand;
			Card3x35.Location = new Point(310, 252);
			Card3x35.Name = "Card3x35";
			Card3x35.Size = new Size(150, 240);
			Card3x35.TabIndex = 5;
			Card3x35.TabStop = false;
			// 
			// Card3x36
			// 
			Card3x36.BackColor = Color.White;
			Card3x36.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x36.Cursor = Cursors.Hand;
			Card3x36.Location = new Point(540, 252);
			Card3x36.Name = "Card3x36";
			Card3x36.Size = new Size(150, 240);
			Card3x36.TabIndex = 7;
			Card3x36.TabStop = false;
			// 
			// Card3x32
			// 
			Card3x32.BackColor = Color.White;
			Card3x32.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x32.Cursor = Cursors.Hand;
			Card3x32.Location = new Point(310, 6);
			Card3x32.Name = "Card3x32";
			Card3x32.Size = new Size(150, 240);
			Card3x32.TabIndex = 6;
			Card3x32.TabStop = false;
			// 
			// Card3x37
			// 
			Card3x37.BackColor = Color.White;
			Card3x37.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x37.Cursor = Cursors.Hand;
			Card3x37.Location = new Point(770, 252);
			Card3x37.Name = "Card3x37";
			Card3x37.Size = new Size(150, 240);
			Card3x37.TabIndex = 9;
			Card3x37.TabStop = false;
			// 
			// Card3x33
			// 
			Card3x33.BackColor = Color.White;
			Card3x33.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x33.Cursor = Cursors.Hand;
			Card3x33.Location = new Point(540, 6);
			Card3x33.Name = "Card3x33";
			Card3x33.Size = new Size(150, 240);
			Card3x33.TabIndex = 8;
			Card3x33.TabStop = false;
			// 
			// Card3x34
			// 
			Card3x34.BackColor = Color.White;
			Card3x34.BackgroundImage = Properties.Resources.BaseCard3x3;
			Card3x34.Cursor = Cursors.Hand;
			Card3x34.Location = new Point(80, 252);
			Card3x34.Name = "Card3x34";
			Card3x34.Size = new Size(150, 240);
			Card3x34.TabIndex = 10;
			Card3x34.TabStop = false;
			// 
			// CardName3x3
			// 
			CardName3x3.BackColor = Color.FromArgb(161, 136, 127);
			CardName3x3.Enabled = false;
			CardName3x3.Font = new Font("Microsoft Sans Serif", 10F);
			CardName3x3.Location = new Point(106, 30);
			CardName3x3.Name = "CardName3x3";
			CardName3x3.Size = new Size(101, 25);
			CardName3x3.TabIndex = 11;
			CardName3x3.Text = "Card name";
			CardName3x3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// CardText3x3
			// 
			CardText3x3.BackColor = Color.FromArgb(161, 136, 127);
			CardText3x3.Enabled = false;
			CardText3x3.Location = new Point(106, 117);
			CardText3x3.Name = "CardText3x3";
			CardText3x3.Size = new Size(101, 104);
			CardText3x3.TabIndex = 12;
			CardText3x3.Text = "This is the best card. No one will guest what it can do.";
			// 
			// Card5x52
			// 
			Card5x52.BackColor = Color.White;
			Card5x52.BackgroundImage = Properties.Resources.BaseCard5x5;
			Card5x52.Cursor = Cursors.Hand;
			Card5x52.Location = new Point(375, 50);
			Card5x52.Name = "Card5x52";
			Card5x52.Size = new Size(250, 400);
			Card5x52.TabIndex = 13;
			Card5x52.TabStop = false;
			// 
			// Card5x53
			// 
			Card5x53.BackColor = Color.White;
			Card5x53.BackgroundImage = Properties.Resources.BaseCard5x5;
			Card5x53.Cursor = Cursors.Hand;
			Card5x53.Location = new Point(687, 50);
			Card5x53.Name = "Card5x53";
			Card5x53.Size = new Size(250, 400);
			Card5x53.TabIndex = 14;
			Card5x53.TabStop = false;
			// 
			// CardName5x5
			// 
			CardName5x5.BackColor = Color.FromArgb(161, 136, 127);
			CardName5x5.Enabled = false;
			CardName5x5.Font = new Font("Microsoft Sans Serif", 10F);
			CardName5x5.Location = new Point(106, 92);
			CardName5x5.Name = "CardName5x5";
			CardName5x5.Size = new Size(165, 45);
			CardName5x5.TabIndex = 15;
			CardName5x5.Text = "Card name";
			CardName5x5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// CardText5x5
			// 
			CardText5x5.BackColor = Color.FromArgb(161, 136, 127);
			CardText5x5.Enabled = false;
			CardText5x5.Font = new Font("Microsoft Sans Serif", 10F);
			CardText5x5.Location = new Point(96, 234);
			CardText5x5.Name = "CardText5x5";
			CardText5x5.Size = new Size(175, 180);
			CardText5x5.TabIndex = 16;
			CardText5x5.Text = "Card name";
			CardText5x5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// CardControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.DarkOliveGreen;
			Controls.Add(CardText5x5);
			Controls.Add(CardName5x5);
			Controls.Add(Card5x53);
			Controls.Add(Card5x52);
			Controls.Add(Card5x51);
			Controls.Add(CardText3x3);
			Controls.Add(CardName3x3);
			Controls.Add(Card3x34);
			Controls.Add(Card3x37);
			Controls.Add(Card3x33);
			Controls.Add(Card3x36);
			Controls.Add(Card3x32);
			Controls.Add(Card3x35);
			Controls.Add(Close);
			Controls.Add(Card3x31);
			Name = "CardControl";
			Size = new Size(1000, 500);
			((ISupportInitialize)Card5x51).EndInit();
			((ISupportInitialize)Card3x31).EndInit();
			((ISupportInitialize)Close).EndInit();
			((ISupportInitialize)Card3x35).EndInit();
			((ISupportInitialize)Card3x36).EndInit();
			((ISupportInitialize)Card3x32).EndInit();
			((ISupportInitialize)Card3x37).EndInit();
			((ISupportInitialize)Card3x33).EndInit();
			((ISupportInitialize)Card3x34).EndInit();
			((ISupportInitialize)Card5x52).EndInit();
			((ISupportInitialize)Card5x53).EndInit();
			ResumeLayout(false);
		}

		PictureBox Card3x31;
		PictureBox Card5x51;
		PictureBox Close;
		PictureBox Card3x35;
		PictureBox Card3x36;
		PictureBox Card3x32;
		PictureBox Card3x37;
		PictureBox Card3x33;
		PictureBox Card3x34;
		Label CardName3x3;
		Label CardText3x3;
		PictureBox Card5x52;
		PictureBox Card5x53;
		Label CardName5x5;
		Label CardText5x5;
	}
}
