using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agricola.GraphicTools
{
	partial class Card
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
			var resources = new ComponentResourceManager(typeof(Card));
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			BackColor = SystemColors.MenuHighlight;
			BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			BackgroundImageLayout = ImageLayout.Center;
			Cursor = Cursors.Hand;
			Size = new Size(50, 80);
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
		}
	}
}
