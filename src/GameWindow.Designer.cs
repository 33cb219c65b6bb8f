using Agricola.Game.Resources;
using Agricola.GraphicTools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agricola
{
    internal partial class GameWindow : UserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameWindow));
            pictureBox1 = new System.Windows.Forms.PictureBox();
            Save = new System.Windows.Forms.Button();
            Exit = new System.Windows.Forms.Button();
            Me = new System.Windows.Forms.Button();
            Player1 = new System.Windows.Forms.Button();
            Player2 = new System.Windows.Forms.Button();
            Player3 = new System.Windows.Forms.Button();
            Player4 = new System.Windows.Forms.Button();
            RoundCounter = new System.Windows.Forms.Label();
            PlayerName = new System.Windows.Forms.Label();
            SmallEquipmentDeck = new System.Windows.Forms.PictureBox();
            ProfessionDeck = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            FocusBlockBig = new System.Windows.Forms.PictureBox();
            FocusBlockSmall = new System.Windows.Forms.PictureBox();
            FocusBlockField = new System.Windows.Forms.PictureBox();
            Helper = new System.Windows.Forms.PictureBox();
            CardName = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            fence21 = new System.Windows.Forms.PictureBox();
            fence1 = new System.Windows.Forms.PictureBox();
            fence22 = new System.Windows.Forms.PictureBox();
            fence7 = new System.Windows.Forms.PictureBox();
            fence6 = new System.Windows.Forms.PictureBox();
            fence5 = new System.Windows.Forms.PictureBox();
            fence3 = new System.Windows.Forms.PictureBox();
            fence4 = new System.Windows.Forms.PictureBox();
            fence11 = new System.Windows.Forms.PictureBox();
            fence12 = new System.Windows.Forms.PictureBox();
            fence2 = new System.Windows.Forms.PictureBox();
            fence15 = new System.Windows.Forms.PictureBox();
            fence9 = new System.Windows.Forms.PictureBox();
            fence10 = new System.Windows.Forms.PictureBox();
            fence13 = new System.Windows.Forms.PictureBox();
            fence14 = new System.Windows.Forms.PictureBox();
            fence8 = new System.Windows.Forms.PictureBox();
            fence20 = new System.Windows.Forms.PictureBox();
            fence18 = new System.Windows.Forms.PictureBox();
            fence19 = new System.Windows.Forms.PictureBox();
            fence17 = new System.Windows.Forms.PictureBox();
            fence16 = new System.Windows.Forms.PictureBox();
            fence29 = new System.Windows.Forms.PictureBox();
            fence35 = new System.Windows.Forms.PictureBox();
            fence34 = new System.Windows.Forms.PictureBox();
            fence28 = new System.Windows.Forms.PictureBox();
            fence33 = new System.Windows.Forms.PictureBox();
            fence27 = new System.Windows.Forms.PictureBox();
            fence26 = new System.Windows.Forms.PictureBox();
            fence25 = new System.Windows.Forms.PictureBox();
            fence24 = new System.Windows.Forms.PictureBox();
            fence23 = new System.Windows.Forms.PictureBox();
            fence32 = new System.Windows.Forms.PictureBox();
            fence38 = new System.Windows.Forms.PictureBox();
            fence37 = new System.Windows.Forms.PictureBox();
            fence31 = new System.Windows.Forms.PictureBox();
            fence36 = new System.Windows.Forms.PictureBox();
            fence30 = new System.Windows.Forms.PictureBox();
            barnME = new System.Windows.Forms.PictureBox();
            barnPlayer1 = new System.Windows.Forms.PictureBox();
            barnPlayer2 = new System.Windows.Forms.PictureBox();
            barnPlayer3 = new System.Windows.Forms.PictureBox();
            barnPlayer4 = new System.Windows.Forms.PictureBox();
            RoundSelector = new System.Windows.Forms.TrackBar();
            CardName2 = new System.Windows.Forms.Label();
            CardDescription = new System.Windows.Forms.Label();
            CardDescription2 = new System.Windows.Forms.Label();
            PlayerMe = new System.Windows.Forms.PictureBox();
            PlayerPlayer1 = new System.Windows.Forms.PictureBox();
            PlayerPlayer2 = new System.Windows.Forms.PictureBox();
            PlayerPlayer3 = new System.Windows.Forms.PictureBox();
            PlayerPlayer4 = new System.Windows.Forms.PictureBox();
            fenceMeV = new System.Windows.Forms.PictureBox();
            fenceMeH = new System.Windows.Forms.PictureBox();
            fencePlayer1H = new System.Windows.Forms.PictureBox();
            fencePlayer1V = new System.Windows.Forms.PictureBox();
            fencePlayer2H = new System.Windows.Forms.PictureBox();
            fencePlayer2V = new System.Windows.Forms.PictureBox();
            fencePlayer4H = new System.Windows.Forms.PictureBox();
            fencePlayer4V = new System.Windows.Forms.PictureBox();
            fencePlayer3H = new System.Windows.Forms.PictureBox();
            fencePlayer3V = new System.Windows.Forms.PictureBox();
            ResourceLabel = new System.Windows.Forms.Label();
            Sheep = new System.Windows.Forms.Label();
            Wood = new System.Windows.Forms.Label();
            Pig = new System.Windows.Forms.Label();
            Cow = new System.Windows.Forms.Label();
            Clay = new System.Windows.Forms.Label();
            Reed = new System.Windows.Forms.Label();
            Food = new System.Windows.Forms.Label();
            Stone = new System.Windows.Forms.Label();
            Vegetable = new System.Windows.Forms.Label();
            Wheat = new System.Windows.Forms.Label();
            CardVisualizer = new Agricola.GraphicTools.CardControl();
            PLayersSmallEquipment7 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment7 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment6 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment1 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment2 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment3 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment4 = new Agricola.GraphicTools.Card();
            PLayersBigEquipment5 = new Agricola.GraphicTools.Card();
            PLayersProfession7 = new Agricola.GraphicTools.Card();
            PLayersProfession6 = new Agricola.GraphicTools.Card();
            PLayersProfession5 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment6 = new Agricola.GraphicTools.Card();
            PLayersProfession1 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment1 = new Agricola.GraphicTools.Card();
            PLayersProfession2 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment2 = new Agricola.GraphicTools.Card();
            PLayersProfession3 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment3 = new Agricola.GraphicTools.Card();
            PLayersProfession4 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment4 = new Agricola.GraphicTools.Card();
            PLayersSmallEquipment5 = new Agricola.GraphicTools.Card();
            ResourceHolder6 = new Agricola.GraphicTools.Card();
            ResourceHolder7 = new Agricola.GraphicTools.Card();
            ResourceHolder5 = new Agricola.GraphicTools.Card();
            ResourceHolder3 = new Agricola.GraphicTools.Card();
            ResourceHolder4 = new Agricola.GraphicTools.Card();
            ResourceHolder1 = new Agricola.GraphicTools.Card();
            ResourceHolder2 = new Agricola.GraphicTools.Card();
            Field15 = new Agricola.GraphicTools.Card();
            Field14 = new Agricola.GraphicTools.Card();
            Field13 = new Agricola.GraphicTools.Card();
            Field12 = new Agricola.GraphicTools.Card();
            Field11 = new Agricola.GraphicTools.Card();
            Field10 = new Agricola.GraphicTools.Card();
            Field9 = new Agricola.GraphicTools.Card();
            Field8 = new Agricola.GraphicTools.Card();
            Field5 = new Agricola.GraphicTools.Card();
            Field7 = new Agricola.GraphicTools.Card();
            Field4 = new Agricola.GraphicTools.Card();
            Field1 = new Agricola.GraphicTools.Card();
            Field6 = new Agricola.GraphicTools.Card();
            Field3 = new Agricola.GraphicTools.Card();
            Field2 = new Agricola.GraphicTools.Card();
            StableCard10 = new Agricola.GraphicTools.Card();
            StableCard9 = new Agricola.GraphicTools.Card();
            StableCard8 = new Agricola.GraphicTools.Card();
            StableCard7 = new Agricola.GraphicTools.Card();
            BigEquipment10 = new Agricola.GraphicTools.Card();
            BigEquipment9 = new Agricola.GraphicTools.Card();
            BigEquipment8 = new Agricola.GraphicTools.Card();
            BigEquipment7 = new Agricola.GraphicTools.Card();
            BigEquipment6 = new Agricola.GraphicTools.Card();
            BigEquipment5 = new Agricola.GraphicTools.Card();
            BigEquipment4 = new Agricola.GraphicTools.Card();
            BigEquipment2 = new Agricola.GraphicTools.Card();
            BigEquipment3 = new Agricola.GraphicTools.Card();
            BigEquipment1 = new Agricola.GraphicTools.Card();
            RoundCard13 = new Agricola.GraphicTools.Card();
            RoundCard14 = new Agricola.GraphicTools.Card();
            RoundCard12 = new Agricola.GraphicTools.Card();
            RoundCard11 = new Agricola.GraphicTools.Card();
            RoundCard9 = new Agricola.GraphicTools.Card();
            RoundCard10 = new Agricola.GraphicTools.Card();
            RoundCard8 = new Agricola.GraphicTools.Card();
            RoundCard7 = new Agricola.GraphicTools.Card();
            RoundCard4 = new Agricola.GraphicTools.Card();
            RoundCard6 = new Agricola.GraphicTools.Card();
            RoundCard3 = new Agricola.GraphicTools.Card();
            RoundCard5 = new Agricola.GraphicTools.Card();
            RoundCard2 = new Agricola.GraphicTools.Card();
            RoundCard1 = new Agricola.GraphicTools.Card();
            StableCard6 = new Agricola.GraphicTools.Card();
            StableCard5 = new Agricola.GraphicTools.Card();
            StableCard4 = new Agricola.GraphicTools.Card();
            StableCard3 = new Agricola.GraphicTools.Card();
            StableCard2 = new Agricola.GraphicTools.Card();
            StableCard1 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard6 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard5 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard4 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard3 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard2 = new Agricola.GraphicTools.Card();
            PlayerLimitedCard1 = new Agricola.GraphicTools.Card();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmallEquipmentDeck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ProfessionDeck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Helper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fence30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerMe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fenceMeV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fenceMeH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer1H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer2H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer2V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer4H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer4V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer3H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer3V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Field2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard1)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(2, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(220, 290);
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            // 
            // Save
            // 
            Save.Location = new System.Drawing.Point(1048, 27);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 41;
            Save.Text = "Uložit hru";
            Save.UseVisualStyleBackColor = true;
            Save.Click += Save_Click;
            // 
            // Exit
            // 
            Exit.Location = new System.Drawing.Point(1129, 27);
            Exit.Name = "Exit";
            Exit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Exit.Size = new System.Drawing.Size(75, 23);
            Exit.TabIndex = 42;
            Exit.Text = "Opustit hru";
            Exit.UseVisualStyleBackColor = true;
            Exit.Click += Exit_Click;
            // 
            // Me
            // 
            Me.Location = new System.Drawing.Point(15, 566);
            Me.Name = "Me";
            Me.Size = new System.Drawing.Size(75, 23);
            Me.TabIndex = 43;
            Me.Text = "Hráč 1";
            Me.UseVisualStyleBackColor = true;
            Me.Click += Me_Click;
            // 
            // Player1
            // 
            Player1.Location = new System.Drawing.Point(15, 595);
            Player1.Name = "Player1";
            Player1.Size = new System.Drawing.Size(75, 23);
            Player1.TabIndex = 44;
            Player1.Text = "Hráč 2";
            Player1.UseVisualStyleBackColor = true;
            Player1.Click += Player1_Click;
            // 
            // Player2
            // 
            Player2.Location = new System.Drawing.Point(15, 624);
            Player2.Name = "Player2";
            Player2.Size = new System.Drawing.Size(75, 23);
            Player2.TabIndex = 45;
            Player2.Text = "Hráč 3";
            Player2.UseVisualStyleBackColor = true;
            Player2.Click += Player2_Click;
            // 
            // Player3
            // 
            Player3.Location = new System.Drawing.Point(15, 653);
            Player3.Name = "Player3";
            Player3.Size = new System.Drawing.Size(75, 23);
            Player3.TabIndex = 47;
            Player3.Text = "Hráč 4";
            Player3.UseVisualStyleBackColor = true;
            Player3.Click += Player3_Click;
            // 
            // Player4
            // 
            Player4.Location = new System.Drawing.Point(15, 682);
            Player4.Name = "Player4";
            Player4.Size = new System.Drawing.Size(75, 23);
            Player4.TabIndex = 46;
            Player4.Text = "Hráč 5";
            Player4.UseVisualStyleBackColor = true;
            Player4.Click += Player4_Click;
            // 
            // RoundCounter
            // 
            RoundCounter.AutoSize = true;
            RoundCounter.BackColor = System.Drawing.Color.Transparent;
            RoundCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            RoundCounter.Location = new System.Drawing.Point(656, 15);
            RoundCounter.Name = "RoundCounter";
            RoundCounter.Size = new System.Drawing.Size(63, 17);
            RoundCounter.TabIndex = 48;
            RoundCounter.Text = "Kolo 10";
            // 
            // PlayerName
            // 
            PlayerName.AutoSize = true;
            PlayerName.BackColor = System.Drawing.Color.Transparent;
            PlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            PlayerName.Location = new System.Drawing.Point(982, 417);
            PlayerName.Name = "PlayerName";
            PlayerName.Size = new System.Drawing.Size(29, 17);
            PlayerName.TabIndex = 101;
            PlayerName.Text = "Me";
            // 
            // SmallEquipmentDeck
            // 
            SmallEquipmentDeck.BackgroundImage = Properties.Resources.DefaultCard;
            SmallEquipmentDeck.Cursor = System.Windows.Forms.Cursors.Hand;
            SmallEquipmentDeck.InitialImage = Properties.Resources.DefaultCard;
            SmallEquipmentDeck.Location = new System.Drawing.Point(229, 507);
            SmallEquipmentDeck.Name = "SmallEquipmentDeck";
            SmallEquipmentDeck.Size = new System.Drawing.Size(50, 80);
            SmallEquipmentDeck.TabIndex = 102;
            SmallEquipmentDeck.TabStop = false;
            SmallEquipmentDeck.Click += SmallEquipmentDeck_Click;
            // 
            // ProfessionDeck
            // 
            ProfessionDeck.BackgroundImage = Properties.Resources.DefaultCard;
            ProfessionDeck.Cursor = System.Windows.Forms.Cursors.Hand;
            ProfessionDeck.Location = new System.Drawing.Point(229, 597);
            ProfessionDeck.Name = "ProfessionDeck";
            ProfessionDeck.Size = new System.Drawing.Size(50, 80);
            ProfessionDeck.TabIndex = 103;
            ProfessionDeck.TabStop = false;
            ProfessionDeck.Click += ProfessionDeck_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(287, 540);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(111, 17);
            label1.TabIndex = 104;
            label1.Text = "Malé vybavení";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(291, 451);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(117, 17);
            label2.TabIndex = 105;
            label2.Text = "Velké vybavení";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(302, 630);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(64, 17);
            label3.TabIndex = 106;
            label3.Text = "Profese";
            // 
            // FocusBlockBig
            // 
            FocusBlockBig.BackColor = System.Drawing.Color.White;
            FocusBlockBig.Location = new System.Drawing.Point(1161, 697);
            FocusBlockBig.Name = "FocusBlockBig";
            FocusBlockBig.Size = new System.Drawing.Size(60, 90);
            FocusBlockBig.TabIndex = 108;
            FocusBlockBig.TabStop = false;
            FocusBlockBig.Visible = false;
            // 
            // FocusBlockSmall
            // 
            FocusBlockSmall.BackColor = System.Drawing.Color.White;
            FocusBlockSmall.Location = new System.Drawing.Point(1075, 697);
            FocusBlockSmall.Name = "FocusBlockSmall";
            FocusBlockSmall.Size = new System.Drawing.Size(80, 45);
            FocusBlockSmall.TabIndex = 109;
            FocusBlockSmall.TabStop = false;
            FocusBlockSmall.Visible = false;
            // 
            // FocusBlockField
            // 
            FocusBlockField.BackColor = System.Drawing.Color.White;
            FocusBlockField.Location = new System.Drawing.Point(1009, 697);
            FocusBlockField.Name = "FocusBlockField";
            FocusBlockField.Size = new System.Drawing.Size(60, 60);
            FocusBlockField.TabIndex = 110;
            FocusBlockField.TabStop = false;
            FocusBlockField.Visible = false;
            // 
            // Helper
            // 
            Helper.BackColor = System.Drawing.Color.Transparent;
            Helper.BackgroundImage = Properties.Resources.HelperButton;
            Helper.InitialImage = null;
            Helper.Location = new System.Drawing.Point(1184, 657);
            Helper.Name = "Helper";
            Helper.Size = new System.Drawing.Size(20, 20);
            Helper.TabIndex = 112;
            Helper.TabStop = false;
            Helper.Visible = false;
            Helper.Click += Helper_Click;
            // 
            // CardName
            // 
            CardName.BackColor = System.Drawing.Color.FromArgb(161, 136, 127);
            CardName.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            CardName.Location = new System.Drawing.Point(25, 55);
            CardName.Name = "CardName";
            CardName.Size = new System.Drawing.Size(30, 30);
            CardName.TabIndex = 113;
            CardName.Text = "Card Name";
            CardName.Visible = false;
            CardName.Click += CardName_Click;
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 300;
            timer1.Tick += timer1_Tick;
            // 
            // fence21
            // 
            fence21.Image = Properties.Resources.blue_fence_vertical;
            fence21.Location = new System.Drawing.Point(872, 507);
            fence21.Name = "fence21";
            fence21.Size = new System.Drawing.Size(8, 50);
            fence21.TabIndex = 116;
            fence21.TabStop = false;
            fence21.Click += fence_Click;
            // 
            // fence1
            // 
            fence1.Image = Properties.Resources.blue_fence;
            fence1.Location = new System.Drawing.Point(881, 500);
            fence1.Name = "fence1";
            fence1.Size = new System.Drawing.Size(50, 8);
            fence1.TabIndex = 117;
            fence1.TabStop = false;
            // 
            // fence22
            // 
            fence22.Image = Properties.Resources.blue_fence_vertical;
            fence22.Location = new System.Drawing.Point(932, 507);
            fence22.Name = "fence22";
            fence22.Size = new System.Drawing.Size(8, 50);
            fence22.TabIndex = 118;
            fence22.TabStop = false;
            // 
            // fence7
            // 
            fence7.Image = Properties.Resources.blue_fence;
            fence7.Location = new System.Drawing.Point(941, 558);
            fence7.Name = "fence7";
            fence7.Size = new System.Drawing.Size(50, 8);
            fence7.TabIndex = 119;
            fence7.TabStop = false;
            // 
            // fence6
            // 
            fence6.Image = Properties.Resources.blue_fence;
            fence6.Location = new System.Drawing.Point(881, 558);
            fence6.Name = "fence6";
            fence6.Size = new System.Drawing.Size(50, 8);
            fence6.TabIndex = 120;
            fence6.TabStop = false;
            // 
            // fence5
            // 
            fence5.Image = Properties.Resources.blue_fence;
            fence5.Location = new System.Drawing.Point(1117, 500);
            fence5.Name = "fence5";
            fence5.Size = new System.Drawing.Size(50, 8);
            fence5.TabIndex = 121;
            fence5.TabStop = false;
            // 
            // fence3
            // 
            fence3.Image = Properties.Resources.blue_fence;
            fence3.Location = new System.Drawing.Point(1001, 500);
            fence3.Name = "fence3";
            fence3.Size = new System.Drawing.Size(50, 8);
            fence3.TabIndex = 122;
            fence3.TabStop = false;
            // 
            // fence4
            // 
            fence4.Image = Properties.Resources.blue_fence;
            fence4.Location = new System.Drawing.Point(1057, 500);
            fence4.Name = "fence4";
            fence4.Size = new System.Drawing.Size(50, 8);
            fence4.TabIndex = 123;
            fence4.TabStop = false;
            // 
            // fence11
            // 
            fence11.Image = Properties.Resources.blue_fence;
            fence11.Location = new System.Drawing.Point(881, 618);
            fence11.Name = "fence11";
            fence11.Size = new System.Drawing.Size(50, 8);
            fence11.TabIndex = 124;
            fence11.TabStop = false;
            // 
            // fence12
            // 
            fence12.Image = Properties.Resources.blue_fence;
            fence12.Location = new System.Drawing.Point(941, 618);
            fence12.Name = "fence12";
            fence12.Size = new System.Drawing.Size(50, 8);
            fence12.TabIndex = 125;
            fence12.TabStop = false;
            // 
            // fence2
            // 
            fence2.Image = Properties.Resources.blue_fence;
            fence2.Location = new System.Drawing.Point(941, 500);
            fence2.Name = "fence2";
            fence2.Size = new System.Drawing.Size(50, 8);
            fence2.TabIndex = 126;
            fence2.TabStop = false;
            // 
            // fence15
            // 
            fence15.Image = Properties.Resources.blue_fence;
            fence15.Location = new System.Drawing.Point(1121, 618);
            fence15.Name = "fence15";
            fence15.Size = new System.Drawing.Size(50, 8);
            fence15.TabIndex = 127;
            fence15.TabStop = false;
            // 
            // fence9
            // 
            fence9.Image = Properties.Resources.blue_fence;
            fence9.Location = new System.Drawing.Point(1061, 558);
            fence9.Name = "fence9";
            fence9.Size = new System.Drawing.Size(50, 8);
            fence9.TabIndex = 128;
            fence9.TabStop = false;
            // 
            // fence10
            // 
            fence10.Image = Properties.Resources.blue_fence;
            fence10.Location = new System.Drawing.Point(1121, 558);
            fence10.Name = "fence10";
            fence10.Size = new System.Drawing.Size(50, 8);
            fence10.TabIndex = 129;
            fence10.TabStop = false;
            // 
            // fence13
            // 
            fence13.Image = Properties.Resources.blue_fence;
            fence13.Location = new System.Drawing.Point(1001, 618);
            fence13.Name = "fence13";
            fence13.Size = new System.Drawing.Size(50, 8);
            fence13.TabIndex = 130;
            fence13.TabStop = false;
            // 
            // fence14
            // 
            fence14.Image = Properties.Resources.blue_fence;
            fence14.Location = new System.Drawing.Point(1061, 618);
            fence14.Name = "fence14";
            fence14.Size = new System.Drawing.Size(50, 8);
            fence14.TabIndex = 131;
            fence14.TabStop = false;
            // 
            // fence8
            // 
            fence8.Image = Properties.Resources.blue_fence;
            fence8.Location = new System.Drawing.Point(1001, 558);
            fence8.Name = "fence8";
            fence8.Size = new System.Drawing.Size(50, 8);
            fence8.TabIndex = 132;
            fence8.TabStop = false;
            // 
            // fence20
            // 
            fence20.Image = Properties.Resources.blue_fence;
            fence20.Location = new System.Drawing.Point(1121, 678);
            fence20.Name = "fence20";
            fence20.Size = new System.Drawing.Size(50, 8);
            fence20.TabIndex = 133;
            fence20.TabStop = false;
            // 
            // fence18
            // 
            fence18.Image = Properties.Resources.blue_fence;
            fence18.Location = new System.Drawing.Point(1001, 678);
            fence18.Name = "fence18";
            fence18.Size = new System.Drawing.Size(50, 8);
            fence18.TabIndex = 134;
            fence18.TabStop = false;
            // 
            // fence19
            // 
            fence19.Image = Properties.Resources.blue_fence;
            fence19.Location = new System.Drawing.Point(1061, 678);
            fence19.Name = "fence19";
            fence19.Size = new System.Drawing.Size(50, 8);
            fence19.TabIndex = 135;
            fence19.TabStop = false;
            // 
            // fence17
            // 
            fence17.Image = Properties.Resources.blue_fence;
            fence17.Location = new System.Drawing.Point(941, 678);
            fence17.Name = "fence17";
            fence17.Size = new System.Drawing.Size(50, 8);
            fence17.TabIndex = 136;
            fence17.TabStop = false;
            // 
            // fence16
            // 
            fence16.Image = Properties.Resources.blue_fence;
            fence16.Location = new System.Drawing.Point(881, 678);
            fence16.Name = "fence16";
            fence16.Size = new System.Drawing.Size(50, 8);
            fence16.TabIndex = 137;
            fence16.TabStop = false;
            // 
            // fence29
            // 
            fence29.Image = Properties.Resources.blue_fence_vertical;
            fence29.Location = new System.Drawing.Point(993, 567);
            fence29.Name = "fence29";
            fence29.Size = new System.Drawing.Size(8, 50);
            fence29.TabIndex = 138;
            fence29.TabStop = false;
            // 
            // fence35
            // 
            fence35.Image = Properties.Resources.blue_fence_vertical;
            fence35.Location = new System.Drawing.Point(992, 627);
            fence35.Name = "fence35";
            fence35.Size = new System.Drawing.Size(8, 50);
            fence35.TabIndex = 139;
            fence35.TabStop = false;
            // 
            // fence34
            // 
            fence34.Image = Properties.Resources.blue_fence_vertical;
            fence34.Location = new System.Drawing.Point(932, 627);
            fence34.Name = "fence34";
            fence34.Size = new System.Drawing.Size(8, 50);
            fence34.TabIndex = 140;
            fence34.TabStop = false;
            // 
            // fence28
            // 
            fence28.Image = Properties.Resources.blue_fence_vertical;
            fence28.Location = new System.Drawing.Point(932, 567);
            fence28.Name = "fence28";
            fence28.Size = new System.Drawing.Size(8, 50);
            fence28.TabIndex = 141;
            fence28.TabStop = false;
            // 
            // fence33
            // 
            fence33.Image = Properties.Resources.blue_fence_vertical;
            fence33.Location = new System.Drawing.Point(872, 627);
            fence33.Name = "fence33";
            fence33.Size = new System.Drawing.Size(8, 50);
            fence33.TabIndex = 142;
            fence33.TabStop = false;
            // 
            // fence27
            // 
            fence27.Image = Properties.Resources.blue_fence_vertical;
            fence27.Location = new System.Drawing.Point(872, 567);
            fence27.Name = "fence27";
            fence27.Size = new System.Drawing.Size(8, 50);
            fence27.TabIndex = 143;
            fence27.TabStop = false;
            // 
            // fence26
            // 
            fence26.Image = Properties.Resources.blue_fence_vertical;
            fence26.Location = new System.Drawing.Point(1172, 507);
            fence26.Name = "fence26";
            fence26.Size = new System.Drawing.Size(8, 50);
            fence26.TabIndex = 144;
            fence26.TabStop = false;
            // 
            // fence25
            // 
            fence25.Image = Properties.Resources.blue_fence_vertical;
            fence25.Location = new System.Drawing.Point(1112, 507);
            fence25.Name = "fence25";
            fence25.Size = new System.Drawing.Size(8, 50);
            fence25.TabIndex = 145;
            fence25.TabStop = false;
            // 
            // fence24
            // 
            fence24.Image = Properties.Resources.blue_fence_vertical;
            fence24.Location = new System.Drawing.Point(1052, 507);
            fence24.Name = "fence24";
            fence24.Size = new System.Drawing.Size(8, 50);
            fence24.TabIndex = 146;
            fence24.TabStop = false;
            // 
            // fence23
            // 
            fence23.Image = Properties.Resources.blue_fence_vertical;
            fence23.Location = new System.Drawing.Point(992, 507);
            fence23.Name = "fence23";
            fence23.Size = new System.Drawing.Size(8, 50);
            fence23.TabIndex = 147;
            fence23.TabStop = false;
            // 
            // fence32
            // 
            fence32.Image = Properties.Resources.blue_fence_vertical;
            fence32.Location = new System.Drawing.Point(1172, 567);
            fence32.Name = "fence32";
            fence32.Size = new System.Drawing.Size(8, 50);
            fence32.TabIndex = 148;
            fence32.TabStop = false;
            // 
            // fence38
            // 
            fence38.Image = Properties.Resources.blue_fence_vertical;
            fence38.Location = new System.Drawing.Point(1173, 626);
            fence38.Name = "fence38";
            fence38.Size = new System.Drawing.Size(8, 50);
            fence38.TabIndex = 149;
            fence38.TabStop = false;
            // 
            // fence37
            // 
            fence37.Image = Properties.Resources.blue_fence_vertical;
            fence37.Location = new System.Drawing.Point(1112, 627);
            fence37.Name = "fence37";
            fence37.Size = new System.Drawing.Size(8, 50);
            fence37.TabIndex = 150;
            fence37.TabStop = false;
            // 
            // fence31
            // 
            fence31.Image = Properties.Resources.blue_fence_vertical;
            fence31.Location = new System.Drawing.Point(1112, 567);
            fence31.Name = "fence31";
            fence31.Size = new System.Drawing.Size(8, 50);
            fence31.TabIndex = 151;
            fence31.TabStop = false;
            // 
            // fence36
            // 
            fence36.Image = Properties.Resources.blue_fence_vertical;
            fence36.Location = new System.Drawing.Point(1052, 627);
            fence36.Name = "fence36";
            fence36.Size = new System.Drawing.Size(8, 50);
            fence36.TabIndex = 152;
            fence36.TabStop = false;
            // 
            // fence30
            // 
            fence30.Image = Properties.Resources.blue_fence_vertical;
            fence30.Location = new System.Drawing.Point(1052, 567);
            fence30.Name = "fence30";
            fence30.Size = new System.Drawing.Size(8, 50);
            fence30.TabIndex = 153;
            fence30.TabStop = false;
            // 
            // barnME
            // 
            barnME.Image = Properties.Resources.blue_barn;
            barnME.Location = new System.Drawing.Point(127, 562);
            barnME.Name = "barnME";
            barnME.Size = new System.Drawing.Size(25, 25);
            barnME.TabIndex = 154;
            barnME.TabStop = false;
            // 
            // barnPlayer1
            // 
            barnPlayer1.Image = Properties.Resources.green_barn;
            barnPlayer1.Location = new System.Drawing.Point(127, 595);
            barnPlayer1.Name = "barnPlayer1";
            barnPlayer1.Size = new System.Drawing.Size(25, 25);
            barnPlayer1.TabIndex = 155;
            barnPlayer1.TabStop = false;
            // 
            // barnPlayer2
            // 
            barnPlayer2.Image = Properties.Resources.purple_barn;
            barnPlayer2.Location = new System.Drawing.Point(127, 626);
            barnPlayer2.Name = "barnPlayer2";
            barnPlayer2.Size = new System.Drawing.Size(25, 25);
            barnPlayer2.TabIndex = 156;
            barnPlayer2.TabStop = false;
            // 
            // barnPlayer3
            // 
            barnPlayer3.Image = Properties.Resources.red_barn;
            barnPlayer3.Location = new System.Drawing.Point(127, 651);
            barnPlayer3.Name = "barnPlayer3";
            barnPlayer3.Size = new System.Drawing.Size(25, 25);
            barnPlayer3.TabIndex = 157;
            barnPlayer3.TabStop = false;
            // 
            // barnPlayer4
            // 
            barnPlayer4.Image = Properties.Resources.white_barn;
            barnPlayer4.Location = new System.Drawing.Point(127, 684);
            barnPlayer4.Name = "barnPlayer4";
            barnPlayer4.Size = new System.Drawing.Size(25, 25);
            barnPlayer4.TabIndex = 158;
            barnPlayer4.TabStop = false;
            // 
            // RoundSelector
            // 
            RoundSelector.BackColor = System.Drawing.Color.FromArgb(147, 199, 10);
            RoundSelector.Location = new System.Drawing.Point(563, 50);
            RoundSelector.Maximum = 15;
            RoundSelector.Minimum = 1;
            RoundSelector.Name = "RoundSelector";
            RoundSelector.Size = new System.Drawing.Size(255, 45);
            RoundSelector.TabIndex = 207;
            RoundSelector.Value = 1;
            RoundSelector.Scroll += RoundSelector_Scroll;
            RoundSelector.ValueChanged += RoundSelector_ValueChanged;
            // 
            // CardName2
            // 
            CardName2.BackColor = System.Drawing.Color.FromArgb(161, 136, 127);
            CardName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            CardName2.Location = new System.Drawing.Point(162, 20);
            CardName2.Name = "CardName2";
            CardName2.Size = new System.Drawing.Size(36, 24);
            CardName2.TabIndex = 208;
            CardName2.Text = "Card Name";
            CardName2.Visible = false;
            // 
            // CardDescription
            // 
            CardDescription.BackColor = System.Drawing.Color.FromArgb(161, 136, 127);
            CardDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            CardDescription.Location = new System.Drawing.Point(25, 22);
            CardDescription.Name = "CardDescription";
            CardDescription.Size = new System.Drawing.Size(30, 10);
            CardDescription.TabIndex = 209;
            CardDescription.Text = "Card Name";
            CardDescription.Visible = false;
            // 
            // CardDescription2
            // 
            CardDescription2.BackColor = System.Drawing.Color.FromArgb(161, 136, 127);
            CardDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            CardDescription2.Location = new System.Drawing.Point(140, 19);
            CardDescription2.Name = "CardDescription2";
            CardDescription2.Size = new System.Drawing.Size(15, 30);
            CardDescription2.TabIndex = 210;
            CardDescription2.Text = "Card Name";
            CardDescription2.Visible = false;
            // 
            // PlayerMe
            // 
            PlayerMe.Image = Properties.Resources.blue_farmer;
            PlayerMe.Location = new System.Drawing.Point(96, 562);
            PlayerMe.Name = "PlayerMe";
            PlayerMe.Size = new System.Drawing.Size(25, 25);
            PlayerMe.TabIndex = 211;
            PlayerMe.TabStop = false;
            // 
            // PlayerPlayer1
            // 
            PlayerPlayer1.Image = Properties.Resources.green_farmer;
            PlayerPlayer1.Location = new System.Drawing.Point(96, 595);
            PlayerPlayer1.Name = "PlayerPlayer1";
            PlayerPlayer1.Size = new System.Drawing.Size(25, 25);
            PlayerPlayer1.TabIndex = 212;
            PlayerPlayer1.TabStop = false;
            // 
            // PlayerPlayer2
            // 
            PlayerPlayer2.Image = Properties.Resources.purple_farmer;
            PlayerPlayer2.Location = new System.Drawing.Point(96, 627);
            PlayerPlayer2.Name = "PlayerPlayer2";
            PlayerPlayer2.Size = new System.Drawing.Size(25, 25);
            PlayerPlayer2.TabIndex = 213;
            PlayerPlayer2.TabStop = false;
            // 
            // PlayerPlayer3
            // 
            PlayerPlayer3.Image = Properties.Resources.red_farmer;
            PlayerPlayer3.Location = new System.Drawing.Point(96, 653);
            PlayerPlayer3.Name = "PlayerPlayer3";
            PlayerPlayer3.Size = new System.Drawing.Size(25, 25);
            PlayerPlayer3.TabIndex = 214;
            PlayerPlayer3.TabStop = false;
            // 
            // PlayerPlayer4
            // 
            PlayerPlayer4.Image = Properties.Resources.white_farmer;
            PlayerPlayer4.Location = new System.Drawing.Point(96, 684);
            PlayerPlayer4.Name = "PlayerPlayer4";
            PlayerPlayer4.Size = new System.Drawing.Size(25, 25);
            PlayerPlayer4.TabIndex = 215;
            PlayerPlayer4.TabStop = false;
            // 
            // fenceMeV
            // 
            fenceMeV.Image = Properties.Resources.blue_fence_vertical;
            fenceMeV.Location = new System.Drawing.Point(164, 537);
            fenceMeV.Name = "fenceMeV";
            fenceMeV.Size = new System.Drawing.Size(8, 50);
            fenceMeV.TabIndex = 216;
            fenceMeV.TabStop = false;
            // 
            // fenceMeH
            // 
            fenceMeH.Image = Properties.Resources.blue_fence;
            fenceMeH.Location = new System.Drawing.Point(173, 579);
            fenceMeH.Name = "fenceMeH";
            fenceMeH.Size = new System.Drawing.Size(50, 8);
            fenceMeH.TabIndex = 217;
            fenceMeH.TabStop = false;
            // 
            // fencePlayer1H
            // 
            fencePlayer1H.Image = Properties.Resources.green_fence;
            fencePlayer1H.Location = new System.Drawing.Point(167, 612);
            fencePlayer1H.Name = "fencePlayer1H";
            fencePlayer1H.Size = new System.Drawing.Size(50, 8);
            fencePlayer1H.TabIndex = 219;
            fencePlayer1H.TabStop = false;
            // 
            // fencePlayer1V
            // 
            fencePlayer1V.Image = Properties.Resources.green_fence_vetical;
            fencePlayer1V.Location = new System.Drawing.Point(158, 570);
            fencePlayer1V.Name = "fencePlayer1V";
            fencePlayer1V.Size = new System.Drawing.Size(8, 50);
            fencePlayer1V.TabIndex = 218;
            fencePlayer1V.TabStop = false;
            // 
            // fencePlayer2H
            // 
            fencePlayer2H.Image = Properties.Resources.purple_fence;
            fencePlayer2H.Location = new System.Drawing.Point(162, 644);
            fencePlayer2H.Name = "fencePlayer2H";
            fencePlayer2H.Size = new System.Drawing.Size(50, 8);
            fencePlayer2H.TabIndex = 221;
            fencePlayer2H.TabStop = false;
            // 
            // fencePlayer2V
            // 
            fencePlayer2V.Image = Properties.Resources.purple_fence_vertical;
            fencePlayer2V.Location = new System.Drawing.Point(153, 602);
            fencePlayer2V.Name = "fencePlayer2V";
            fencePlayer2V.Size = new System.Drawing.Size(8, 50);
            fencePlayer2V.TabIndex = 220;
            fencePlayer2V.TabStop = false;
            // 
            // fencePlayer4H
            // 
            fencePlayer4H.Image = Properties.Resources.white_fence;
            fencePlayer4H.Location = new System.Drawing.Point(162, 701);
            fencePlayer4H.Name = "fencePlayer4H";
            fencePlayer4H.Size = new System.Drawing.Size(50, 8);
            fencePlayer4H.TabIndex = 223;
            fencePlayer4H.TabStop = false;
            // 
            // fencePlayer4V
            // 
            fencePlayer4V.Image = Properties.Resources.white_fence_vertical;
            fencePlayer4V.Location = new System.Drawing.Point(153, 659);
            fencePlayer4V.Name = "fencePlayer4V";
            fencePlayer4V.Size = new System.Drawing.Size(8, 50);
            fencePlayer4V.TabIndex = 222;
            fencePlayer4V.TabStop = false;
            // 
            // fencePlayer3H
            // 
            fencePlayer3H.Image = Properties.Resources.red_fence;
            fencePlayer3H.Location = new System.Drawing.Point(182, 687);
            fencePlayer3H.Name = "fencePlayer3H";
            fencePlayer3H.Size = new System.Drawing.Size(50, 8);
            fencePlayer3H.TabIndex = 225;
            fencePlayer3H.TabStop = false;
            // 
            // fencePlayer3V
            // 
            fencePlayer3V.Image = Properties.Resources.red_fence_vertical;
            fencePlayer3V.Location = new System.Drawing.Point(173, 645);
            fencePlayer3V.Name = "fencePlayer3V";
            fencePlayer3V.Size = new System.Drawing.Size(8, 50);
            fencePlayer3V.TabIndex = 224;
            fencePlayer3V.TabStop = false;
            // ResourceLabel
            // 
            ResourceLabel.BackColor = System.Drawing.Color.RosyBrown;
            ResourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            ResourceLabel.Location = new System.Drawing.Point(853, 417);
            ResourceLabel.Name = "ResourceLabel";
            ResourceLabel.Size = new System.Drawing.Size(45, 30);
            ResourceLabel.TabIndex = 226;
            ResourceLabel.Text = "Wood 35";
            ResourceLabel.Visible = false;
            // 
            // Sheep
            // 
            Sheep.BackColor = System.Drawing.Color.White;
            Sheep.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Sheep.Location = new System.Drawing.Point(1114, 150);
            Sheep.Name = "Sheep";
            Sheep.Size = new System.Drawing.Size(45, 30);
            Sheep.TabIndex = 227;
            Sheep.Text = "Sheep 3";
            Sheep.Visible = false;
            // 
            // Wood
            // 
            Wood.BackColor = System.Drawing.Color.RosyBrown;
            Wood.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Wood.Location = new System.Drawing.Point(1114, 180);
            Wood.Name = "Wood";
            Wood.Size = new System.Drawing.Size(45, 30);
            Wood.TabIndex = 228;
            Wood.Text = "Wood 35";
            Wood.Visible = false;
            // 
            // Pig
            // 
            Pig.BackColor = System.Drawing.Color.DarkRed;
            Pig.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Pig.Location = new System.Drawing.Point(1066, 150);
            Pig.Name = "Pig";
            Pig.Size = new System.Drawing.Size(45, 30);
            Pig.TabIndex = 229;
            Pig.Text = "Pig 35";
            Pig.Visible = false;
            // 
            // Cow
            // 
            Cow.BackColor = System.Drawing.Color.LightCoral;
            Cow.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Cow.Location = new System.Drawing.Point(1024, 150);
            Cow.Name = "Cow";
            Cow.Size = new System.Drawing.Size(45, 30);
            Cow.TabIndex = 230;
            Cow.Text = "Cow 35";
            Cow.Visible = false;
            // 
            // Clay
            // 
            Clay.BackColor = System.Drawing.Color.Gainsboro;
            Clay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Clay.Location = new System.Drawing.Point(1024, 210);
            Clay.Name = "Clay";
            Clay.Size = new System.Drawing.Size(45, 30);
            Clay.TabIndex = 231;
            Clay.Text = "Clay 35";
            Clay.Visible = false;
            // 
            // Reed
            // 
            Reed.BackColor = System.Drawing.Color.NavajoWhite;
            Reed.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Reed.Location = new System.Drawing.Point(1066, 180);
            Reed.Name = "Reed";
            Reed.Size = new System.Drawing.Size(45, 30);
            Reed.TabIndex = 231;
            Reed.Text = "Reed 35";
            Reed.Visible = false;
            // 
            // Food
            // 
            Food.BackColor = System.Drawing.Color.Yellow;
            Food.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Food.Location = new System.Drawing.Point(1024, 180);
            Food.Name = "Food";
            Food.Size = new System.Drawing.Size(45, 30);
            Food.TabIndex = 232;
            Food.Text = "Food 35";
            Food.Visible = false;
            // 
            // Stone
            // 
            Stone.BackColor = System.Drawing.Color.Gray;
            Stone.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Stone.Location = new System.Drawing.Point(1066, 210);
            Stone.Name = "Stone";
            Stone.Size = new System.Drawing.Size(45, 30);
            Stone.TabIndex = 233;
            Stone.Text = "Stone 35";
            Stone.Visible = false;
            // 
            // Vegetable
            // 
            Vegetable.BackColor = System.Drawing.Color.DarkOrange;
            Vegetable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold);
            Vegetable.Location = new System.Drawing.Point(1108, 210);
            Vegetable.Name = "Vegetable";
            Vegetable.Size = new System.Drawing.Size(45, 30);
            Vegetable.TabIndex = 234;
            Vegetable.Text = "Vegetable 35";
            Vegetable.Visible = false;
            // 
            // Wheat
            // 
            Wheat.BackColor = System.Drawing.Color.LemonChiffon;
            Wheat.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            Wheat.Location = new System.Drawing.Point(1045, 240);
            Wheat.Name = "Wheat";
            Wheat.Size = new System.Drawing.Size(45, 30);
            Wheat.TabIndex = 235;
            Wheat.Text = "Wheat 35";
            Wheat.Visible = false;
            // 
            // CardVisualizer
            // 
            CardVisualizer.BackColor = System.Drawing.Color.DarkOliveGreen;
            CardVisualizer.Location = new System.Drawing.Point(1245, 697);
            CardVisualizer.Name = "CardVisualizer";
            CardVisualizer.Position = new System.Drawing.Point(115, 56);
            CardVisualizer.ReturnFunction = null;
            CardVisualizer.Size = new System.Drawing.Size(1000, 500);
            CardVisualizer.TabIndex = 107;
            CardVisualizer.Visible = false;
            CardVisualizer.Load += CardVisualizer_Load;
            // 
            // PLayersSmallEquipment7
            // 
            PLayersSmallEquipment7.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment7.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment7.BackgroundImage");
            PLayersSmallEquipment7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment7.CardRecord = null;
            PLayersSmallEquipment7.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment7.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment7.HideFocus = null;
            PLayersSmallEquipment7.Index = 7;
            PLayersSmallEquipment7.Location = new System.Drawing.Point(419, 507);
            PLayersSmallEquipment7.MainCard = null;
            PLayersSmallEquipment7.Name = "PLayersSmallEquipment7";
            PLayersSmallEquipment7.SecondClick = null;
            PLayersSmallEquipment7.ShowFocus = null;
            PLayersSmallEquipment7.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment7.TabIndex = 100;
            PLayersSmallEquipment7.TabStop = false;
            // 
            // PLayersBigEquipment7
            // 
            PLayersBigEquipment7.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment7.BackgroundImage = Properties.Resources.BaseCard;
            PLayersBigEquipment7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment7.CardRecord = null;
            PLayersBigEquipment7.CardType = CardType.BigEquipment;
            PLayersBigEquipment7.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment7.HideFocus = null;
            PLayersBigEquipment7.Index = 7;
            PLayersBigEquipment7.Location = new System.Drawing.Point(419, 417);
            PLayersBigEquipment7.MainCard = null;
            PLayersBigEquipment7.Name = "PLayersBigEquipment7";
            PLayersBigEquipment7.SecondClick = null;
            PLayersBigEquipment7.ShowFocus = null;
            PLayersBigEquipment7.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment7.TabIndex = 99;
            PLayersBigEquipment7.TabStop = false;
            PLayersBigEquipment7.Click += PLayersBigEquipment7_Click;
            // 
            // PLayersBigEquipment6
            // 
            PLayersBigEquipment6.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment6.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment6.BackgroundImage");
            PLayersBigEquipment6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment6.CardRecord = null;
            PLayersBigEquipment6.CardType = CardType.BigEquipment;
            PLayersBigEquipment6.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment6.HideFocus = null;
            PLayersBigEquipment6.Index = 6;
            PLayersBigEquipment6.Location = new System.Drawing.Point(479, 417);
            PLayersBigEquipment6.MainCard = null;
            PLayersBigEquipment6.Name = "PLayersBigEquipment6";
            PLayersBigEquipment6.SecondClick = null;
            PLayersBigEquipment6.ShowFocus = null;
            PLayersBigEquipment6.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment6.TabIndex = 98;
            PLayersBigEquipment6.TabStop = false;
            // 
            // PLayersBigEquipment1
            // 
            PLayersBigEquipment1.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment1.BackgroundImage");
            PLayersBigEquipment1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment1.CardRecord = null;
            PLayersBigEquipment1.CardType = CardType.BigEquipment;
            PLayersBigEquipment1.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment1.HideFocus = null;
            PLayersBigEquipment1.Index = 1;
            PLayersBigEquipment1.Location = new System.Drawing.Point(779, 417);
            PLayersBigEquipment1.MainCard = null;
            PLayersBigEquipment1.Name = "PLayersBigEquipment1";
            PLayersBigEquipment1.SecondClick = null;
            PLayersBigEquipment1.ShowFocus = null;
            PLayersBigEquipment1.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment1.TabIndex = 97;
            PLayersBigEquipment1.TabStop = false;
            // 
            // PLayersBigEquipment2
            // 
            PLayersBigEquipment2.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment2.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment2.BackgroundImage");
            PLayersBigEquipment2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment2.CardRecord = null;
            PLayersBigEquipment2.CardType = CardType.BigEquipment;
            PLayersBigEquipment2.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment2.HideFocus = null;
            PLayersBigEquipment2.Index = 2;
            PLayersBigEquipment2.Location = new System.Drawing.Point(719, 417);
            PLayersBigEquipment2.MainCard = null;
            PLayersBigEquipment2.Name = "PLayersBigEquipment2";
            PLayersBigEquipment2.SecondClick = null;
            PLayersBigEquipment2.ShowFocus = null;
            PLayersBigEquipment2.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment2.TabIndex = 96;
            PLayersBigEquipment2.TabStop = false;
            // 
            // PLayersBigEquipment3
            // 
            PLayersBigEquipment3.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment3.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment3.BackgroundImage");
            PLayersBigEquipment3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment3.CardRecord = null;
            PLayersBigEquipment3.CardType = CardType.BigEquipment;
            PLayersBigEquipment3.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment3.HideFocus = null;
            PLayersBigEquipment3.Index = 3;
            PLayersBigEquipment3.Location = new System.Drawing.Point(659, 417);
            PLayersBigEquipment3.MainCard = null;
            PLayersBigEquipment3.Name = "PLayersBigEquipment3";
            PLayersBigEquipment3.SecondClick = null;
            PLayersBigEquipment3.ShowFocus = null;
            PLayersBigEquipment3.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment3.TabIndex = 95;
            PLayersBigEquipment3.TabStop = false;
            // 
            // PLayersBigEquipment4
            // 
            PLayersBigEquipment4.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment4.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment4.BackgroundImage");
            PLayersBigEquipment4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment4.CardRecord = null;
            PLayersBigEquipment4.CardType = CardType.BigEquipment;
            PLayersBigEquipment4.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment4.HideFocus = null;
            PLayersBigEquipment4.Index = 4;
            PLayersBigEquipment4.Location = new System.Drawing.Point(599, 417);
            PLayersBigEquipment4.MainCard = null;
            PLayersBigEquipment4.Name = "PLayersBigEquipment4";
            PLayersBigEquipment4.SecondClick = null;
            PLayersBigEquipment4.ShowFocus = null;
            PLayersBigEquipment4.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment4.TabIndex = 94;
            PLayersBigEquipment4.TabStop = false;
            // 
            // PLayersBigEquipment5
            // 
            PLayersBigEquipment5.BackColor = System.Drawing.Color.Red;
            PLayersBigEquipment5.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersBigEquipment5.BackgroundImage");
            PLayersBigEquipment5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersBigEquipment5.CardRecord = null;
            PLayersBigEquipment5.CardType = CardType.BigEquipment;
            PLayersBigEquipment5.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersBigEquipment5.HideFocus = null;
            PLayersBigEquipment5.Index = 5;
            PLayersBigEquipment5.Location = new System.Drawing.Point(539, 417);
            PLayersBigEquipment5.MainCard = null;
            PLayersBigEquipment5.Name = "PLayersBigEquipment5";
            PLayersBigEquipment5.SecondClick = null;
            PLayersBigEquipment5.ShowFocus = null;
            PLayersBigEquipment5.Size = new System.Drawing.Size(50, 80);
            PLayersBigEquipment5.TabIndex = 93;
            PLayersBigEquipment5.TabStop = false;
            // 
            // PLayersProfession7
            // 
            PLayersProfession7.BackColor = System.Drawing.Color.Red;
            PLayersProfession7.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession7.BackgroundImage");
            PLayersProfession7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession7.CardRecord = null;
            PLayersProfession7.CardType = CardType.Profession;
            PLayersProfession7.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession7.HideFocus = null;
            PLayersProfession7.Index = 7;
            PLayersProfession7.Location = new System.Drawing.Point(419, 597);
            PLayersProfession7.MainCard = null;
            PLayersProfession7.Name = "PLayersProfession7";
            PLayersProfession7.SecondClick = null;
            PLayersProfession7.ShowFocus = null;
            PLayersProfession7.Size = new System.Drawing.Size(50, 80);
            PLayersProfession7.TabIndex = 92;
            PLayersProfession7.TabStop = false;
            // 
            // PLayersProfession6
            // 
            PLayersProfession6.BackColor = System.Drawing.Color.Red;
            PLayersProfession6.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession6.BackgroundImage");
            PLayersProfession6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession6.CardRecord = null;
            PLayersProfession6.CardType = CardType.Profession;
            PLayersProfession6.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession6.HideFocus = null;
            PLayersProfession6.Index = 6;
            PLayersProfession6.Location = new System.Drawing.Point(479, 597);
            PLayersProfession6.MainCard = null;
            PLayersProfession6.Name = "PLayersProfession6";
            PLayersProfession6.SecondClick = null;
            PLayersProfession6.ShowFocus = null;
            PLayersProfession6.Size = new System.Drawing.Size(50, 80);
            PLayersProfession6.TabIndex = 91;
            PLayersProfession6.TabStop = false;
            // 
            // PLayersProfession5
            // 
            PLayersProfession5.BackColor = System.Drawing.Color.Red;
            PLayersProfession5.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession5.BackgroundImage");
            PLayersProfession5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession5.CardRecord = null;
            PLayersProfession5.CardType = CardType.Profession;
            PLayersProfession5.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession5.HideFocus = null;
            PLayersProfession5.Index = 5;
            PLayersProfession5.Location = new System.Drawing.Point(539, 597);
            PLayersProfession5.MainCard = null;
            PLayersProfession5.Name = "PLayersProfession5";
            PLayersProfession5.SecondClick = null;
            PLayersProfession5.ShowFocus = null;
            PLayersProfession5.Size = new System.Drawing.Size(50, 80);
            PLayersProfession5.TabIndex = 89;
            PLayersProfession5.TabStop = false;
            // 
            // PLayersSmallEquipment6
            // 
            PLayersSmallEquipment6.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment6.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment6.BackgroundImage");
            PLayersSmallEquipment6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment6.CardRecord = null;
            PLayersSmallEquipment6.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment6.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment6.HideFocus = null;
            PLayersSmallEquipment6.Index = 6;
            PLayersSmallEquipment6.Location = new System.Drawing.Point(479, 507);
            PLayersSmallEquipment6.MainCard = null;
            PLayersSmallEquipment6.Name = "PLayersSmallEquipment6";
            PLayersSmallEquipment6.SecondClick = null;
            PLayersSmallEquipment6.ShowFocus = null;
            PLayersSmallEquipment6.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment6.TabIndex = 88;
            PLayersSmallEquipment6.TabStop = false;
            // 
            // PLayersProfession1
            // 
            PLayersProfession1.BackColor = System.Drawing.Color.Red;
            PLayersProfession1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession1.BackgroundImage");
            PLayersProfession1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession1.CardRecord = null;
            PLayersProfession1.CardType = CardType.Profession;
            PLayersProfession1.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession1.HideFocus = null;
            PLayersProfession1.Index = 1;
            PLayersProfession1.Location = new System.Drawing.Point(779, 597);
            PLayersProfession1.MainCard = null;
            PLayersProfession1.Name = "PLayersProfession1";
            PLayersProfession1.SecondClick = null;
            PLayersProfession1.ShowFocus = null;
            PLayersProfession1.Size = new System.Drawing.Size(50, 80);
            PLayersProfession1.TabIndex = 87;
            PLayersProfession1.TabStop = false;
            // 
            // PLayersSmallEquipment1
            // 
            PLayersSmallEquipment1.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment1.BackgroundImage");
            PLayersSmallEquipment1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment1.CardRecord = null;
            PLayersSmallEquipment1.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment1.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment1.HideFocus = null;
            PLayersSmallEquipment1.Index = 1;
            PLayersSmallEquipment1.Location = new System.Drawing.Point(779, 507);
            PLayersSmallEquipment1.MainCard = null;
            PLayersSmallEquipment1.Name = "PLayersSmallEquipment1";
            PLayersSmallEquipment1.SecondClick = null;
            PLayersSmallEquipment1.ShowFocus = null;
            PLayersSmallEquipment1.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment1.TabIndex = 86;
            PLayersSmallEquipment1.TabStop = false;
            // 
            // PLayersProfession2
            // 
            PLayersProfession2.BackColor = System.Drawing.Color.Red;
            PLayersProfession2.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession2.BackgroundImage");
            PLayersProfession2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession2.CardRecord = null;
            PLayersProfession2.CardType = CardType.Profession;
            PLayersProfession2.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession2.HideFocus = null;
            PLayersProfession2.Index = 2;
            PLayersProfession2.Location = new System.Drawing.Point(719, 597);
            PLayersProfession2.MainCard = null;
            PLayersProfession2.Name = "PLayersProfession2";
            PLayersProfession2.SecondClick = null;
            PLayersProfession2.ShowFocus = null;
            PLayersProfession2.Size = new System.Drawing.Size(50, 80);
            PLayersProfession2.TabIndex = 85;
            PLayersProfession2.TabStop = false;
            // 
            // PLayersSmallEquipment2
            // 
            PLayersSmallEquipment2.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment2.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment2.BackgroundImage");
            PLayersSmallEquipment2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment2.CardRecord = null;
            PLayersSmallEquipment2.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment2.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment2.HideFocus = null;
            PLayersSmallEquipment2.Index = 2;
            PLayersSmallEquipment2.Location = new System.Drawing.Point(719, 507);
            PLayersSmallEquipment2.MainCard = null;
            PLayersSmallEquipment2.Name = "PLayersSmallEquipment2";
            PLayersSmallEquipment2.SecondClick = null;
            PLayersSmallEquipment2.ShowFocus = null;
            PLayersSmallEquipment2.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment2.TabIndex = 84;
            PLayersSmallEquipment2.TabStop = false;
            // 
            // PLayersProfession3
            // 
            PLayersProfession3.BackColor = System.Drawing.Color.Red;
            PLayersProfession3.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession3.BackgroundImage");
            PLayersProfession3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession3.CardRecord = null;
            PLayersProfession3.CardType = CardType.Profession;
            PLayersProfession3.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession3.HideFocus = null;
            PLayersProfession3.Index = 3;
            PLayersProfession3.Location = new System.Drawing.Point(659, 597);
            PLayersProfession3.MainCard = null;
            PLayersProfession3.Name = "PLayersProfession3";
            PLayersProfession3.SecondClick = null;
            PLayersProfession3.ShowFocus = null;
            PLayersProfession3.Size = new System.Drawing.Size(50, 80);
            PLayersProfession3.TabIndex = 83;
            PLayersProfession3.TabStop = false;
            // 
            // PLayersSmallEquipment3
            // 
            PLayersSmallEquipment3.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment3.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment3.BackgroundImage");
            PLayersSmallEquipment3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment3.CardRecord = null;
            PLayersSmallEquipment3.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment3.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment3.HideFocus = null;
            PLayersSmallEquipment3.Index = 3;
            PLayersSmallEquipment3.Location = new System.Drawing.Point(659, 507);
            PLayersSmallEquipment3.MainCard = null;
            PLayersSmallEquipment3.Name = "PLayersSmallEquipment3";
            PLayersSmallEquipment3.SecondClick = null;
            PLayersSmallEquipment3.ShowFocus = null;
            PLayersSmallEquipment3.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment3.TabIndex = 82;
            PLayersSmallEquipment3.TabStop = false;
            // 
            // PLayersProfession4
            // 
            PLayersProfession4.BackColor = System.Drawing.Color.Red;
            PLayersProfession4.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersProfession4.BackgroundImage");
            PLayersProfession4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersProfession4.CardRecord = null;
            PLayersProfession4.CardType = CardType.Profession;
            PLayersProfession4.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersProfession4.HideFocus = null;
            PLayersProfession4.Index = 4;
            PLayersProfession4.Location = new System.Drawing.Point(599, 597);
            PLayersProfession4.MainCard = null;
            PLayersProfession4.Name = "PLayersProfession4";
            PLayersProfession4.SecondClick = null;
            PLayersProfession4.ShowFocus = null;
            PLayersProfession4.Size = new System.Drawing.Size(50, 80);
            PLayersProfession4.TabIndex = 81;
            PLayersProfession4.TabStop = false;
            // 
            // PLayersSmallEquipment4
            // 
            PLayersSmallEquipment4.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment4.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment4.BackgroundImage");
            PLayersSmallEquipment4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment4.CardRecord = null;
            PLayersSmallEquipment4.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment4.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment4.HideFocus = null;
            PLayersSmallEquipment4.Index = 4;
            PLayersSmallEquipment4.Location = new System.Drawing.Point(599, 507);
            PLayersSmallEquipment4.MainCard = null;
            PLayersSmallEquipment4.Name = "PLayersSmallEquipment4";
            PLayersSmallEquipment4.SecondClick = null;
            PLayersSmallEquipment4.ShowFocus = null;
            PLayersSmallEquipment4.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment4.TabIndex = 79;
            PLayersSmallEquipment4.TabStop = false;
            // 
            // PLayersSmallEquipment5
            // 
            PLayersSmallEquipment5.BackColor = System.Drawing.Color.Red;
            PLayersSmallEquipment5.BackgroundImage = (System.Drawing.Image)resources.GetObject("PLayersSmallEquipment5.BackgroundImage");
            PLayersSmallEquipment5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PLayersSmallEquipment5.CardRecord = null;
            PLayersSmallEquipment5.CardType = CardType.SmallEquipment;
            PLayersSmallEquipment5.Cursor = System.Windows.Forms.Cursors.Hand;
            PLayersSmallEquipment5.HideFocus = null;
            PLayersSmallEquipment5.Index = 5;
            PLayersSmallEquipment5.Location = new System.Drawing.Point(539, 507);
            PLayersSmallEquipment5.MainCard = null;
            PLayersSmallEquipment5.Name = "PLayersSmallEquipment5";
            PLayersSmallEquipment5.SecondClick = null;
            PLayersSmallEquipment5.ShowFocus = null;
            PLayersSmallEquipment5.Size = new System.Drawing.Size(50, 80);
            PLayersSmallEquipment5.TabIndex = 78;
            PLayersSmallEquipment5.TabStop = false;
            // 
            // ResourceHolder6
            // 
            ResourceHolder6.BackColor = System.Drawing.Color.Red;
            ResourceHolder6.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder6.BackgroundImage");
            ResourceHolder6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder6.CardRecord = null;
            ResourceHolder6.CardType = CardType.ResourceHolder;
            ResourceHolder6.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder6.HideFocus = null;
            ResourceHolder6.Index = 6;
            ResourceHolder6.Location = new System.Drawing.Point(1103, 451);
            ResourceHolder6.MainCard = null;
            ResourceHolder6.Name = "ResourceHolder6";
            ResourceHolder6.SecondClick = null;
            ResourceHolder6.ShowFocus = null;
            ResourceHolder6.Size = new System.Drawing.Size(50, 50);
            ResourceHolder6.TabIndex = 77;
            ResourceHolder6.TabStop = false;
            // 
            // ResourceHolder7
            // 
            ResourceHolder7.BackColor = System.Drawing.Color.Red;
            ResourceHolder7.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder7.BackgroundImage");
            ResourceHolder7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder7.CardRecord = null;
            ResourceHolder7.CardType = CardType.ResourceHolder;
            ResourceHolder7.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder7.HideFocus = null;
            ResourceHolder7.Index = 7;
            ResourceHolder7.Location = new System.Drawing.Point(1154, 451);
            ResourceHolder7.MainCard = null;
            ResourceHolder7.Name = "ResourceHolder7";
            ResourceHolder7.SecondClick = null;
            ResourceHolder7.ShowFocus = null;
            ResourceHolder7.Size = new System.Drawing.Size(50, 50);
            ResourceHolder7.TabIndex = 76;
            ResourceHolder7.TabStop = false;
            // 
            // ResourceHolder5
            // 
            ResourceHolder5.BackColor = System.Drawing.Color.Red;
            ResourceHolder5.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder5.BackgroundImage");
            ResourceHolder5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder5.CardRecord = null;
            ResourceHolder5.CardType = CardType.ResourceHolder;
            ResourceHolder5.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder5.HideFocus = null;
            ResourceHolder5.Index = 5;
            ResourceHolder5.Location = new System.Drawing.Point(1052, 451);
            ResourceHolder5.MainCard = null;
            ResourceHolder5.Name = "ResourceHolder5";
            ResourceHolder5.SecondClick = null;
            ResourceHolder5.ShowFocus = null;
            ResourceHolder5.Size = new System.Drawing.Size(50, 50);
            ResourceHolder5.TabIndex = 75;
            ResourceHolder5.TabStop = false;
            // 
            // ResourceHolder3
            // 
            ResourceHolder3.BackColor = System.Drawing.Color.Red;
            ResourceHolder3.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder3.BackgroundImage");
            ResourceHolder3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder3.CardRecord = null;
            ResourceHolder3.CardType = CardType.ResourceHolder;
            ResourceHolder3.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder3.HideFocus = null;
            ResourceHolder3.Index = 3;
            ResourceHolder3.Location = new System.Drawing.Point(950, 451);
            ResourceHolder3.MainCard = null;
            ResourceHolder3.Name = "ResourceHolder3";
            ResourceHolder3.SecondClick = null;
            ResourceHolder3.ShowFocus = null;
            ResourceHolder3.Size = new System.Drawing.Size(50, 50);
            ResourceHolder3.TabIndex = 74;
            ResourceHolder3.TabStop = false;
            // 
            // ResourceHolder4
            // 
            ResourceHolder4.BackColor = System.Drawing.Color.Red;
            ResourceHolder4.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder4.BackgroundImage");
            ResourceHolder4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder4.CardRecord = null;
            ResourceHolder4.CardType = CardType.ResourceHolder;
            ResourceHolder4.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder4.HideFocus = null;
            ResourceHolder4.Index = 4;
            ResourceHolder4.Location = new System.Drawing.Point(1001, 451);
            ResourceHolder4.MainCard = null;
            ResourceHolder4.Name = "ResourceHolder4";
            ResourceHolder4.SecondClick = null;
            ResourceHolder4.ShowFocus = null;
            ResourceHolder4.Size = new System.Drawing.Size(50, 50);
            ResourceHolder4.TabIndex = 73;
            ResourceHolder4.TabStop = false;
            // 
            // ResourceHolder1
            // 
            ResourceHolder1.BackColor = System.Drawing.Color.Red;
            ResourceHolder1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder1.BackgroundImage");
            ResourceHolder1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder1.CardRecord = null;
            ResourceHolder1.CardType = CardType.ResourceHolder;
            ResourceHolder1.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder1.HideFocus = null;
            ResourceHolder1.Index = 1;
            ResourceHolder1.Location = new System.Drawing.Point(848, 451);
            ResourceHolder1.MainCard = null;
            ResourceHolder1.Name = "ResourceHolder1";
            ResourceHolder1.SecondClick = null;
            ResourceHolder1.ShowFocus = null;
            ResourceHolder1.Size = new System.Drawing.Size(50, 50);
            ResourceHolder1.TabIndex = 70;
            ResourceHolder1.TabStop = false;
            // 
            // ResourceHolder2
            // 
            ResourceHolder2.BackColor = System.Drawing.Color.Red;
            ResourceHolder2.BackgroundImage = (System.Drawing.Image)resources.GetObject("ResourceHolder2.BackgroundImage");
            ResourceHolder2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ResourceHolder2.CardRecord = null;
            ResourceHolder2.CardType = CardType.ResourceHolder;
            ResourceHolder2.Cursor = System.Windows.Forms.Cursors.Hand;
            ResourceHolder2.HideFocus = null;
            ResourceHolder2.Index = 2;
            ResourceHolder2.Location = new System.Drawing.Point(899, 451);
            ResourceHolder2.MainCard = null;
            ResourceHolder2.Name = "ResourceHolder2";
            ResourceHolder2.SecondClick = null;
            ResourceHolder2.ShowFocus = null;
            ResourceHolder2.Size = new System.Drawing.Size(50, 50);
            ResourceHolder2.TabIndex = 69;
            ResourceHolder2.TabStop = false;
            // 
            // Field15
            // 
            Field15.BackColor = System.Drawing.Color.Red;
            Field15.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field15.BackgroundImage");
            Field15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field15.CardRecord = null;
            Field15.CardType = CardType.Field;
            Field15.Cursor = System.Windows.Forms.Cursors.Hand;
            Field15.HideFocus = null;
            Field15.Image = (System.Drawing.Image)resources.GetObject("Field15.Image");
            Field15.Index = 15;
            Field15.Location = new System.Drawing.Point(1121, 627);
            Field15.MainCard = null;
            Field15.Name = "Field15";
            Field15.SecondClick = null;
            Field15.ShowFocus = null;
            Field15.Size = new System.Drawing.Size(50, 50);
            Field15.TabIndex = 68;
            Field15.TabStop = false;
            // 
            // Field14
            // 
            Field14.BackColor = System.Drawing.Color.Red;
            Field14.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field14.BackgroundImage");
            Field14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field14.CardRecord = null;
            Field14.CardType = CardType.Field;
            Field14.Cursor = System.Windows.Forms.Cursors.Hand;
            Field14.HideFocus = null;
            Field14.Image = (System.Drawing.Image)resources.GetObject("Field14.Image");
            Field14.Index = 10;
            Field14.Location = new System.Drawing.Point(1121, 567);
            Field14.MainCard = null;
            Field14.Name = "Field14";
            Field14.SecondClick = null;
            Field14.ShowFocus = null;
            Field14.Size = new System.Drawing.Size(50, 50);
            Field14.TabIndex = 67;
            Field14.TabStop = false;
            // 
            // Field13
            // 
            Field13.BackColor = System.Drawing.Color.Red;
            Field13.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field13.BackgroundImage");
            Field13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field13.CardRecord = null;
            Field13.CardType = CardType.Field;
            Field13.Cursor = System.Windows.Forms.Cursors.Hand;
            Field13.HideFocus = null;
            Field13.Image = (System.Drawing.Image)resources.GetObject("Field13.Image");
            Field13.Index = 5;
            Field13.Location = new System.Drawing.Point(1121, 507);
            Field13.MainCard = null;
            Field13.Name = "Field13";
            Field13.SecondClick = null;
            Field13.ShowFocus = null;
            Field13.Size = new System.Drawing.Size(50, 50);
            Field13.TabIndex = 66;
            Field13.TabStop = false;
            // 
            // Field12
            // 
            Field12.BackColor = System.Drawing.Color.Red;
            Field12.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field12.BackgroundImage");
            Field12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field12.CardRecord = null;
            Field12.CardType = CardType.Field;
            Field12.Cursor = System.Windows.Forms.Cursors.Hand;
            Field12.HideFocus = null;
            Field12.Image = (System.Drawing.Image)resources.GetObject("Field12.Image");
            Field12.Index = 14;
            Field12.Location = new System.Drawing.Point(1061, 627);
            Field12.MainCard = null;
            Field12.Name = "Field12";
            Field12.SecondClick = null;
            Field12.ShowFocus = null;
            Field12.Size = new System.Drawing.Size(50, 50);
            Field12.TabIndex = 65;
            Field12.TabStop = false;
            // 
            // Field11
            // 
            Field11.BackColor = System.Drawing.Color.Red;
            Field11.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field11.BackgroundImage");
            Field11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field11.CardRecord = null;
            Field11.CardType = CardType.Field;
            Field11.Cursor = System.Windows.Forms.Cursors.Hand;
            Field11.HideFocus = null;
            Field11.Image = (System.Drawing.Image)resources.GetObject("Field11.Image");
            Field11.Index = 9;
            Field11.Location = new System.Drawing.Point(1061, 567);
            Field11.MainCard = null;
            Field11.Name = "Field11";
            Field11.SecondClick = null;
            Field11.ShowFocus = null;
            Field11.Size = new System.Drawing.Size(50, 50);
            Field11.TabIndex = 64;
            Field11.TabStop = false;
            // 
            // Field10
            // 
            Field10.BackColor = System.Drawing.Color.Red;
            Field10.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field10.BackgroundImage");
            Field10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field10.CardRecord = null;
            Field10.CardType = CardType.Field;
            Field10.Cursor = System.Windows.Forms.Cursors.Hand;
            Field10.HideFocus = null;
            Field10.Image = (System.Drawing.Image)resources.GetObject("Field10.Image");
            Field10.Index = 4;
            Field10.Location = new System.Drawing.Point(1061, 507);
            Field10.MainCard = null;
            Field10.Name = "Field10";
            Field10.SecondClick = null;
            Field10.ShowFocus = null;
            Field10.Size = new System.Drawing.Size(50, 50);
            Field10.TabIndex = 63;
            Field10.TabStop = false;
            // 
            // Field9
            // 
            Field9.BackColor = System.Drawing.Color.Red;
            Field9.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field9.BackgroundImage");
            Field9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field9.CardRecord = null;
            Field9.CardType = CardType.Field;
            Field9.Cursor = System.Windows.Forms.Cursors.Hand;
            Field9.HideFocus = null;
            Field9.Image = (System.Drawing.Image)resources.GetObject("Field9.Image");
            Field9.Index = 13;
            Field9.Location = new System.Drawing.Point(1001, 627);
            Field9.MainCard = null;
            Field9.Name = "Field9";
            Field9.SecondClick = null;
            Field9.ShowFocus = null;
            Field9.Size = new System.Drawing.Size(50, 50);
            Field9.TabIndex = 62;
            Field9.TabStop = false;
            // 
            // Field8
            // 
            Field8.BackColor = System.Drawing.Color.Red;
            Field8.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field8.BackgroundImage");
            Field8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field8.CardRecord = null;
            Field8.CardType = CardType.Field;
            Field8.Cursor = System.Windows.Forms.Cursors.Hand;
            Field8.HideFocus = null;
            Field8.Image = (System.Drawing.Image)resources.GetObject("Field8.Image");
            Field8.Index = 8;
            Field8.Location = new System.Drawing.Point(1001, 567);
            Field8.MainCard = null;
            Field8.Name = "Field8";
            Field8.SecondClick = null;
            Field8.ShowFocus = null;
            Field8.Size = new System.Drawing.Size(50, 50);
            Field8.TabIndex = 61;
            Field8.TabStop = false;
            // 
            // Field5
            // 
            Field5.BackColor = System.Drawing.Color.Red;
            Field5.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field5.BackgroundImage");
            Field5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field5.CardRecord = null;
            Field5.CardType = CardType.Field;
            Field5.Cursor = System.Windows.Forms.Cursors.Hand;
            Field5.HideFocus = null;
            Field5.Image = (System.Drawing.Image)resources.GetObject("Field5.Image");
            Field5.Index = 7;
            Field5.Location = new System.Drawing.Point(941, 567);
            Field5.MainCard = null;
            Field5.Name = "Field5";
            Field5.SecondClick = null;
            Field5.ShowFocus = null;
            Field5.Size = new System.Drawing.Size(50, 50);
            Field5.TabIndex = 60;
            Field5.TabStop = false;
            // 
            // Field7
            // 
            Field7.BackColor = System.Drawing.Color.Red;
            Field7.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field7.BackgroundImage");
            Field7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field7.CardRecord = null;
            Field7.CardType = CardType.Field;
            Field7.Cursor = System.Windows.Forms.Cursors.Hand;
            Field7.HideFocus = null;
            Field7.Image = (System.Drawing.Image)resources.GetObject("Field7.Image");
            Field7.Index = 3;
            Field7.Location = new System.Drawing.Point(1001, 507);
            Field7.MainCard = null;
            Field7.Name = "Field7";
            Field7.SecondClick = null;
            Field7.ShowFocus = null;
            Field7.Size = new System.Drawing.Size(50, 50);
            Field7.TabIndex = 59;
            Field7.TabStop = false;
            // 
            // Field4
            // 
            Field4.BackColor = System.Drawing.Color.Red;
            Field4.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field4.BackgroundImage");
            Field4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field4.CardRecord = null;
            Field4.CardType = CardType.Field;
            Field4.Cursor = System.Windows.Forms.Cursors.Hand;
            Field4.HideFocus = null;
            Field4.Image = (System.Drawing.Image)resources.GetObject("Field4.Image");
            Field4.Index = 2;
            Field4.Location = new System.Drawing.Point(941, 507);
            Field4.MainCard = null;
            Field4.Name = "Field4";
            Field4.SecondClick = null;
            Field4.ShowFocus = null;
            Field4.Size = new System.Drawing.Size(50, 50);
            Field4.TabIndex = 58;
            Field4.TabStop = false;
            // 
            // Field1
            // 
            Field1.BackColor = System.Drawing.Color.Red;
            Field1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field1.BackgroundImage");
            Field1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field1.CardRecord = null;
            Field1.CardType = CardType.Field;
            Field1.Cursor = System.Windows.Forms.Cursors.Hand;
            Field1.HideFocus = null;
            Field1.Image = Properties.Resources.field;
            Field1.Index = 1;
            Field1.Location = new System.Drawing.Point(881, 507);
            Field1.MainCard = null;
            Field1.Name = "Field1";
            Field1.SecondClick = null;
            Field1.ShowFocus = null;
            Field1.Size = new System.Drawing.Size(50, 50);
            Field1.TabIndex = 57;
            Field1.TabStop = false;
            Field1.Click += Field1_Click;
            // 
            // Field6
            // 
            Field6.BackColor = System.Drawing.Color.Red;
            Field6.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field6.BackgroundImage");
            Field6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field6.CardRecord = null;
            Field6.CardType = CardType.Field;
            Field6.Cursor = System.Windows.Forms.Cursors.Hand;
            Field6.HideFocus = null;
            Field6.Image = (System.Drawing.Image)resources.GetObject("Field6.Image");
            Field6.Index = 12;
            Field6.Location = new System.Drawing.Point(941, 627);
            Field6.MainCard = null;
            Field6.Name = "Field6";
            Field6.SecondClick = null;
            Field6.ShowFocus = null;
            Field6.Size = new System.Drawing.Size(50, 50);
            Field6.TabIndex = 56;
            Field6.TabStop = false;
            // 
            // Field3
            // 
            Field3.BackColor = System.Drawing.Color.Red;
            Field3.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field3.BackgroundImage");
            Field3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field3.CardRecord = null;
            Field3.CardType = CardType.Field;
            Field3.Cursor = System.Windows.Forms.Cursors.Hand;
            Field3.HideFocus = null;
            Field3.Image = (System.Drawing.Image)resources.GetObject("Field3.Image");
            Field3.Index = 11;
            Field3.Location = new System.Drawing.Point(881, 627);
            Field3.MainCard = null;
            Field3.Name = "Field3";
            Field3.SecondClick = null;
            Field3.ShowFocus = null;
            Field3.Size = new System.Drawing.Size(50, 50);
            Field3.TabIndex = 55;
            Field3.TabStop = false;
            // 
            // Field2
            // 
            Field2.BackColor = System.Drawing.Color.Red;
            Field2.BackgroundImage = (System.Drawing.Image)resources.GetObject("Field2.BackgroundImage");
            Field2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Field2.CardRecord = null;
            Field2.CardType = CardType.Field;
            Field2.Cursor = System.Windows.Forms.Cursors.Hand;
            Field2.HideFocus = null;
            Field2.Image = (System.Drawing.Image)resources.GetObject("Field2.Image");
            Field2.Index = 6;
            Field2.Location = new System.Drawing.Point(881, 567);
            Field2.MainCard = null;
            Field2.Name = "Field2";
            Field2.SecondClick = null;
            Field2.ShowFocus = null;
            Field2.Size = new System.Drawing.Size(50, 50);
            Field2.TabIndex = 53;
            Field2.TabStop = false;
            // 
            // StableCard10
            // 
            StableCard10.BackColor = System.Drawing.Color.Red;
            StableCard10.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard10.BackgroundImage");
            StableCard10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard10.CardRecord = null;
            StableCard10.CardType = CardType.Action;
            StableCard10.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard10.HideFocus = null;
            StableCard10.Index = 16;
            StableCard10.Location = new System.Drawing.Point(229, 240);
            StableCard10.MainCard = null;
            StableCard10.Name = "StableCard10";
            StableCard10.SecondClick = null;
            StableCard10.ShowFocus = null;
            StableCard10.Size = new System.Drawing.Size(70, 35);
            StableCard10.TabIndex = 52;
            StableCard10.TabStop = false;
            // 
            // StableCard9
            // 
            StableCard9.BackColor = System.Drawing.Color.Red;
            StableCard9.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard9.BackgroundImage");
            StableCard9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard9.CardRecord = null;
            StableCard9.CardType = CardType.Action;
            StableCard9.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard9.HideFocus = null;
            StableCard9.Index = 15;
            StableCard9.Location = new System.Drawing.Point(229, 195);
            StableCard9.MainCard = null;
            StableCard9.Name = "StableCard9";
            StableCard9.SecondClick = null;
            StableCard9.ShowFocus = null;
            StableCard9.Size = new System.Drawing.Size(70, 35);
            StableCard9.TabIndex = 51;
            StableCard9.TabStop = false;
            // 
            // StableCard8
            // 
            StableCard8.BackColor = System.Drawing.Color.Red;
            StableCard8.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard8.BackgroundImage");
            StableCard8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard8.CardRecord = null;
            StableCard8.CardType = CardType.Action;
            StableCard8.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard8.HideFocus = null;
            StableCard8.Index = 14;
            StableCard8.Location = new System.Drawing.Point(229, 150);
            StableCard8.MainCard = null;
            StableCard8.Name = "StableCard8";
            StableCard8.SecondClick = null;
            StableCard8.ShowFocus = null;
            StableCard8.Size = new System.Drawing.Size(70, 35);
            StableCard8.TabIndex = 50;
            StableCard8.TabStop = false;
            // 
            // StableCard7
            // 
            StableCard7.BackColor = System.Drawing.Color.Red;
            StableCard7.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard7.BackgroundImage");
            StableCard7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard7.CardRecord = null;
            StableCard7.CardType = CardType.Action;
            StableCard7.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard7.HideFocus = null;
            StableCard7.Index = 13;
            StableCard7.Location = new System.Drawing.Point(229, 105);
            StableCard7.MainCard = null;
            StableCard7.Name = "StableCard7";
            StableCard7.SecondClick = null;
            StableCard7.ShowFocus = null;
            StableCard7.Size = new System.Drawing.Size(70, 35);
            StableCard7.TabIndex = 49;
            StableCard7.TabStop = false;
            // 
            // BigEquipment10
            // 
            BigEquipment10.BackColor = System.Drawing.Color.Red;
            BigEquipment10.BackgroundImage = Properties.Resources.BaseCard;
            BigEquipment10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment10.CardRecord = null;
            BigEquipment10.CardType = CardType.BigEquipment;
            BigEquipment10.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment10.HideFocus = null;
            BigEquipment10.Index = 10;
            BigEquipment10.Location = new System.Drawing.Point(941, 195);
            BigEquipment10.MainCard = null;
            BigEquipment10.Name = "BigEquipment10";
            BigEquipment10.SecondClick = null;
            BigEquipment10.ShowFocus = null;
            BigEquipment10.Size = new System.Drawing.Size(50, 80);
            BigEquipment10.TabIndex = 40;
            BigEquipment10.TabStop = false;
            // 
            // BigEquipment9
            // 
            BigEquipment9.BackColor = System.Drawing.Color.Red;
            BigEquipment9.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment9.BackgroundImage");
            BigEquipment9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment9.CardRecord = null;
            BigEquipment9.CardType = CardType.BigEquipment;
            BigEquipment9.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment9.HideFocus = null;
            BigEquipment9.Index = 5;
            BigEquipment9.Location = new System.Drawing.Point(941, 105);
            BigEquipment9.MainCard = null;
            BigEquipment9.Name = "BigEquipment9";
            BigEquipment9.SecondClick = null;
            BigEquipment9.ShowFocus = null;
            BigEquipment9.Size = new System.Drawing.Size(50, 80);
            BigEquipment9.TabIndex = 39;
            BigEquipment9.TabStop = false;
            // 
            // BigEquipment8
            // 
            BigEquipment8.BackColor = System.Drawing.Color.Red;
            BigEquipment8.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment8.BackgroundImage");
            BigEquipment8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment8.CardRecord = null;
            BigEquipment8.CardType = CardType.BigEquipment;
            BigEquipment8.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment8.HideFocus = null;
            BigEquipment8.Index = 9;
            BigEquipment8.Location = new System.Drawing.Point(881, 195);
            BigEquipment8.MainCard = null;
            BigEquipment8.Name = "BigEquipment8";
            BigEquipment8.SecondClick = null;
            BigEquipment8.ShowFocus = null;
            BigEquipment8.Size = new System.Drawing.Size(50, 80);
            BigEquipment8.TabIndex = 38;
            BigEquipment8.TabStop = false;
            // 
            // BigEquipment7
            // 
            BigEquipment7.BackColor = System.Drawing.Color.Red;
            BigEquipment7.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment7.BackgroundImage");
            BigEquipment7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment7.CardRecord = null;
            BigEquipment7.CardType = CardType.BigEquipment;
            BigEquipment7.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment7.HideFocus = null;
            BigEquipment7.Index = 4;
            BigEquipment7.Location = new System.Drawing.Point(881, 105);
            BigEquipment7.MainCard = null;
            BigEquipment7.Name = "BigEquipment7";
            BigEquipment7.SecondClick = null;
            BigEquipment7.ShowFocus = null;
            BigEquipment7.Size = new System.Drawing.Size(50, 80);
            BigEquipment7.TabIndex = 37;
            BigEquipment7.TabStop = false;
            // 
            // BigEquipment6
            // 
            BigEquipment6.BackColor = System.Drawing.Color.Red;
            BigEquipment6.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment6.BackgroundImage");
            BigEquipment6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment6.CardRecord = null;
            BigEquipment6.CardType = CardType.BigEquipment;
            BigEquipment6.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment6.HideFocus = null;
            BigEquipment6.Index = 8;
            BigEquipment6.Location = new System.Drawing.Point(821, 195);
            BigEquipment6.MainCard = null;
            BigEquipment6.Name = "BigEquipment6";
            BigEquipment6.SecondClick = null;
            BigEquipment6.ShowFocus = null;
            BigEquipment6.Size = new System.Drawing.Size(50, 80);
            BigEquipment6.TabIndex = 36;
            BigEquipment6.TabStop = false;
            // 
            // BigEquipment5
            // 
            BigEquipment5.BackColor = System.Drawing.Color.Red;
            BigEquipment5.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment5.BackgroundImage");
            BigEquipment5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment5.CardRecord = null;
            BigEquipment5.CardType = CardType.BigEquipment;
            BigEquipment5.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment5.HideFocus = null;
            BigEquipment5.Index = 3;
            BigEquipment5.Location = new System.Drawing.Point(821, 105);
            BigEquipment5.MainCard = null;
            BigEquipment5.Name = "BigEquipment5";
            BigEquipment5.SecondClick = null;
            BigEquipment5.ShowFocus = null;
            BigEquipment5.Size = new System.Drawing.Size(50, 80);
            BigEquipment5.TabIndex = 35;
            BigEquipment5.TabStop = false;
            // 
            // BigEquipment4
            // 
            BigEquipment4.BackColor = System.Drawing.Color.Red;
            BigEquipment4.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment4.BackgroundImage");
            BigEquipment4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment4.CardRecord = null;
            BigEquipment4.CardType = CardType.BigEquipment;
            BigEquipment4.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment4.HideFocus = null;
            BigEquipment4.Index = 7;
            BigEquipment4.Location = new System.Drawing.Point(761, 195);
            BigEquipment4.MainCard = null;
            BigEquipment4.Name = "BigEquipment4";
            BigEquipment4.SecondClick = null;
            BigEquipment4.ShowFocus = null;
            BigEquipment4.Size = new System.Drawing.Size(50, 80);
            BigEquipment4.TabIndex = 34;
            BigEquipment4.TabStop = false;
            // 
            // BigEquipment2
            // 
            BigEquipment2.BackColor = System.Drawing.Color.Red;
            BigEquipment2.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment2.BackgroundImage");
            BigEquipment2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment2.CardRecord = null;
            BigEquipment2.CardType = CardType.BigEquipment;
            BigEquipment2.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment2.HideFocus = null;
            BigEquipment2.Index = 6;
            BigEquipment2.Location = new System.Drawing.Point(701, 195);
            BigEquipment2.MainCard = null;
            BigEquipment2.Name = "BigEquipment2";
            BigEquipment2.SecondClick = null;
            BigEquipment2.ShowFocus = null;
            BigEquipment2.Size = new System.Drawing.Size(50, 80);
            BigEquipment2.TabIndex = 33;
            BigEquipment2.TabStop = false;
            // 
            // BigEquipment3
            // 
            BigEquipment3.BackColor = System.Drawing.Color.Red;
            BigEquipment3.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment3.BackgroundImage");
            BigEquipment3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment3.CardRecord = null;
            BigEquipment3.CardType = CardType.BigEquipment;
            BigEquipment3.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment3.HideFocus = null;
            BigEquipment3.Index = 2;
            BigEquipment3.Location = new System.Drawing.Point(761, 105);
            BigEquipment3.MainCard = null;
            BigEquipment3.Name = "BigEquipment3";
            BigEquipment3.SecondClick = null;
            BigEquipment3.ShowFocus = null;
            BigEquipment3.Size = new System.Drawing.Size(50, 80);
            BigEquipment3.TabIndex = 32;
            BigEquipment3.TabStop = false;
            // 
            // BigEquipment1
            // 
            BigEquipment1.BackColor = System.Drawing.Color.Red;
            BigEquipment1.BackgroundImage = (System.Drawing.Image)resources.GetObject("BigEquipment1.BackgroundImage");
            BigEquipment1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BigEquipment1.CardRecord = null;
            BigEquipment1.CardType = CardType.BigEquipment;
            BigEquipment1.Cursor = System.Windows.Forms.Cursors.Hand;
            BigEquipment1.HideFocus = null;
            BigEquipment1.Index = 1;
            BigEquipment1.Location = new System.Drawing.Point(701, 105);
            BigEquipment1.MainCard = null;
            BigEquipment1.Name = "BigEquipment1";
            BigEquipment1.SecondClick = null;
            BigEquipment1.ShowFocus = null;
            BigEquipment1.Size = new System.Drawing.Size(50, 80);
            BigEquipment1.TabIndex = 31;
            BigEquipment1.TabStop = false;
            // 
            // RoundCard13
            // 
            RoundCard13.BackColor = System.Drawing.Color.Red;
            RoundCard13.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard13.BackgroundImage");
            RoundCard13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard13.CardRecord = null;
            RoundCard13.CardType = CardType.Action;
            RoundCard13.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard13.HideFocus = null;
            RoundCard13.Index = 29;
            RoundCard13.Location = new System.Drawing.Point(563, 195);
            RoundCard13.MainCard = null;
            RoundCard13.Name = "RoundCard13";
            RoundCard13.SecondClick = null;
            RoundCard13.ShowFocus = null;
            RoundCard13.Size = new System.Drawing.Size(50, 80);
            RoundCard13.TabIndex = 30;
            RoundCard13.TabStop = false;
            // 
            // RoundCard14
            // 
            RoundCard14.BackColor = System.Drawing.Color.Red;
            RoundCard14.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard14.BackgroundImage");
            RoundCard14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard14.CardRecord = null;
            RoundCard14.CardType = CardType.Action;
            RoundCard14.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard14.HideFocus = null;
            RoundCard14.Index = 30;
            RoundCard14.Location = new System.Drawing.Point(623, 105);
            RoundCard14.MainCard = null;
            RoundCard14.Name = "RoundCard14";
            RoundCard14.SecondClick = null;
            RoundCard14.ShowFocus = null;
            RoundCard14.Size = new System.Drawing.Size(50, 80);
            RoundCard14.TabIndex = 29;
            RoundCard14.TabStop = false;
            // 
            // RoundCard12
            // 
            RoundCard12.BackColor = System.Drawing.Color.Red;
            RoundCard12.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard12.BackgroundImage");
            RoundCard12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard12.CardRecord = null;
            RoundCard12.CardType = CardType.Action;
            RoundCard12.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard12.HideFocus = null;
            RoundCard12.Index = 28;
            RoundCard12.Location = new System.Drawing.Point(563, 105);
            RoundCard12.MainCard = null;
            RoundCard12.Name = "RoundCard12";
            RoundCard12.SecondClick = null;
            RoundCard12.ShowFocus = null;
            RoundCard12.Size = new System.Drawing.Size(50, 80);
            RoundCard12.TabIndex = 28;
            RoundCard12.TabStop = false;
            // 
            // RoundCard11
            // 
            RoundCard11.BackColor = System.Drawing.Color.Red;
            RoundCard11.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard11.BackgroundImage");
            RoundCard11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard11.CardRecord = null;
            RoundCard11.CardType = CardType.Action;
            RoundCard11.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard11.HideFocus = null;
            RoundCard11.Index = 27;
            RoundCard11.Location = new System.Drawing.Point(503, 195);
            RoundCard11.MainCard = null;
            RoundCard11.Name = "RoundCard11";
            RoundCard11.SecondClick = null;
            RoundCard11.ShowFocus = null;
            RoundCard11.Size = new System.Drawing.Size(50, 80);
            RoundCard11.TabIndex = 27;
            RoundCard11.TabStop = false;
            // 
            // RoundCard9
            // 
            RoundCard9.BackColor = System.Drawing.Color.Red;
            RoundCard9.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard9.BackgroundImage");
            RoundCard9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard9.CardRecord = null;
            RoundCard9.CardType = CardType.Action;
            RoundCard9.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard9.HideFocus = null;
            RoundCard9.Index = 25;
            RoundCard9.Location = new System.Drawing.Point(443, 195);
            RoundCard9.MainCard = null;
            RoundCard9.Name = "RoundCard9";
            RoundCard9.SecondClick = null;
            RoundCard9.ShowFocus = null;
            RoundCard9.Size = new System.Drawing.Size(50, 80);
            RoundCard9.TabIndex = 26;
            RoundCard9.TabStop = false;
            // 
            // RoundCard10
            // 
            RoundCard10.BackColor = System.Drawing.Color.Red;
            RoundCard10.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard10.BackgroundImage");
            RoundCard10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard10.CardRecord = null;
            RoundCard10.CardType = CardType.Action;
            RoundCard10.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard10.HideFocus = null;
            RoundCard10.Index = 26;
            RoundCard10.Location = new System.Drawing.Point(503, 105);
            RoundCard10.MainCard = null;
            RoundCard10.Name = "RoundCard10";
            RoundCard10.SecondClick = null;
            RoundCard10.ShowFocus = null;
            RoundCard10.Size = new System.Drawing.Size(50, 80);
            RoundCard10.TabIndex = 25;
            RoundCard10.TabStop = false;
            // 
            // RoundCard8
            // 
            RoundCard8.BackColor = System.Drawing.Color.Red;
            RoundCard8.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard8.BackgroundImage");
            RoundCard8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard8.CardRecord = null;
            RoundCard8.CardType = CardType.Action;
            RoundCard8.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard8.HideFocus = null;
            RoundCard8.Index = 24;
            RoundCard8.Location = new System.Drawing.Point(443, 105);
            RoundCard8.MainCard = null;
            RoundCard8.Name = "RoundCard8";
            RoundCard8.SecondClick = null;
            RoundCard8.ShowFocus = null;
            RoundCard8.Size = new System.Drawing.Size(50, 80);
            RoundCard8.TabIndex = 24;
            RoundCard8.TabStop = false;
            // 
            // RoundCard7
            // 
            RoundCard7.BackColor = System.Drawing.Color.Red;
            RoundCard7.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard7.BackgroundImage");
            RoundCard7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard7.CardRecord = null;
            RoundCard7.CardType = CardType.Action;
            RoundCard7.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard7.HideFocus = null;
            RoundCard7.Index = 23;
            RoundCard7.Location = new System.Drawing.Point(365, 195);
            RoundCard7.MainCard = null;
            RoundCard7.Name = "RoundCard7";
            RoundCard7.SecondClick = null;
            RoundCard7.ShowFocus = null;
            RoundCard7.Size = new System.Drawing.Size(50, 80);
            RoundCard7.TabIndex = 23;
            RoundCard7.TabStop = false;
            // 
            // RoundCard4
            // 
            RoundCard4.BackColor = System.Drawing.Color.Red;
            RoundCard4.BackgroundImage = Properties.Resources.BaseCard;
            RoundCard4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard4.CardRecord = null;
            RoundCard4.CardType = CardType.Action;
            RoundCard4.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard4.HideFocus = null;
            RoundCard4.Index = 20;
            RoundCard4.Location = new System.Drawing.Point(305, 195);
            RoundCard4.MainCard = null;
            RoundCard4.Name = "RoundCard4";
            RoundCard4.SecondClick = null;
            RoundCard4.ShowFocus = null;
            RoundCard4.Size = new System.Drawing.Size(50, 80);
            RoundCard4.TabIndex = 22;
            RoundCard4.TabStop = false;
            // 
            // RoundCard6
            // 
            RoundCard6.BackColor = System.Drawing.Color.Red;
            RoundCard6.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard6.BackgroundImage");
            RoundCard6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard6.CardRecord = null;
            RoundCard6.CardType = CardType.Action;
            RoundCard6.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard6.HideFocus = null;
            RoundCard6.Index = 22;
            RoundCard6.Location = new System.Drawing.Point(365, 105);
            RoundCard6.MainCard = null;
            RoundCard6.Name = "RoundCard6";
            RoundCard6.SecondClick = null;
            RoundCard6.ShowFocus = null;
            RoundCard6.Size = new System.Drawing.Size(50, 80);
            RoundCard6.TabIndex = 21;
            RoundCard6.TabStop = false;
            // 
            // RoundCard3
            // 
            RoundCard3.BackColor = System.Drawing.Color.Red;
            RoundCard3.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard3.BackgroundImage");
            RoundCard3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard3.CardRecord = null;
            RoundCard3.CardType = CardType.Action;
            RoundCard3.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard3.HideFocus = null;
            RoundCard3.Index = 19;
            RoundCard3.Location = new System.Drawing.Point(305, 105);
            RoundCard3.MainCard = null;
            RoundCard3.Name = "RoundCard3";
            RoundCard3.SecondClick = null;
            RoundCard3.ShowFocus = null;
            RoundCard3.Size = new System.Drawing.Size(50, 80);
            RoundCard3.TabIndex = 20;
            RoundCard3.TabStop = false;
            // 
            // RoundCard5
            // 
            RoundCard5.BackColor = System.Drawing.Color.Red;
            RoundCard5.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard5.BackgroundImage");
            RoundCard5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard5.CardRecord = null;
            RoundCard5.CardType = CardType.Action;
            RoundCard5.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard5.HideFocus = null;
            RoundCard5.Index = 21;
            RoundCard5.Location = new System.Drawing.Point(365, 15);
            RoundCard5.MainCard = null;
            RoundCard5.Name = "RoundCard5";
            RoundCard5.SecondClick = null;
            RoundCard5.ShowFocus = null;
            RoundCard5.Size = new System.Drawing.Size(50, 80);
            RoundCard5.TabIndex = 19;
            RoundCard5.TabStop = false;
            // 
            // RoundCard2
            // 
            RoundCard2.BackColor = System.Drawing.Color.Red;
            RoundCard2.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard2.BackgroundImage");
            RoundCard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard2.CardRecord = null;
            RoundCard2.CardType = CardType.Action;
            RoundCard2.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard2.HideFocus = null;
            RoundCard2.Index = 18;
            RoundCard2.Location = new System.Drawing.Point(305, 15);
            RoundCard2.MainCard = null;
            RoundCard2.Name = "RoundCard2";
            RoundCard2.SecondClick = null;
            RoundCard2.ShowFocus = null;
            RoundCard2.Size = new System.Drawing.Size(50, 80);
            RoundCard2.TabIndex = 18;
            RoundCard2.TabStop = false;
            // 
            // RoundCard1
            // 
            RoundCard1.BackColor = System.Drawing.Color.Red;
            RoundCard1.BackgroundImage = (System.Drawing.Image)resources.GetObject("RoundCard1.BackgroundImage");
            RoundCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            RoundCard1.CardRecord = null;
            RoundCard1.CardType = CardType.Action;
            RoundCard1.Cursor = System.Windows.Forms.Cursors.Hand;
            RoundCard1.HideFocus = null;
            RoundCard1.Index = 17;
            RoundCard1.Location = new System.Drawing.Point(240, 15);
            RoundCard1.MainCard = null;
            RoundCard1.Name = "RoundCard1";
            RoundCard1.SecondClick = null;
            RoundCard1.ShowFocus = null;
            RoundCard1.Size = new System.Drawing.Size(50, 80);
            RoundCard1.TabIndex = 17;
            RoundCard1.TabStop = false;
            // 
            // StableCard6
            // 
            StableCard6.BackColor = System.Drawing.Color.Red;
            StableCard6.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard6.BackgroundImage");
            StableCard6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard6.CardRecord = null;
            StableCard6.CardType = CardType.Action;
            StableCard6.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard6.HideFocus = null;
            StableCard6.Index = 12;
            StableCard6.Location = new System.Drawing.Point(135, 240);
            StableCard6.MainCard = null;
            StableCard6.Name = "StableCard6";
            StableCard6.SecondClick = null;
            StableCard6.ShowFocus = null;
            StableCard6.Size = new System.Drawing.Size(70, 35);
            StableCard6.TabIndex = 12;
            StableCard6.TabStop = false;
            // 
            // StableCard5
            // 
            StableCard5.BackColor = System.Drawing.Color.Red;
            StableCard5.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard5.BackgroundImage");
            StableCard5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard5.CardRecord = null;
            StableCard5.CardType = CardType.Action;
            StableCard5.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard5.HideFocus = null;
            StableCard5.Index = 11;
            StableCard5.Location = new System.Drawing.Point(135, 195);
            StableCard5.MainCard = null;
            StableCard5.Name = "StableCard5";
            StableCard5.SecondClick = null;
            StableCard5.ShowFocus = null;
            StableCard5.Size = new System.Drawing.Size(70, 35);
            StableCard5.TabIndex = 11;
            StableCard5.TabStop = false;
            // 
            // StableCard4
            // 
            StableCard4.BackColor = System.Drawing.Color.Red;
            StableCard4.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard4.BackgroundImage");
            StableCard4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard4.CardRecord = null;
            StableCard4.CardType = CardType.Action;
            StableCard4.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard4.HideFocus = null;
            StableCard4.Index = 10;
            StableCard4.Location = new System.Drawing.Point(135, 150);
            StableCard4.MainCard = null;
            StableCard4.Name = "StableCard4";
            StableCard4.SecondClick = null;
            StableCard4.ShowFocus = null;
            StableCard4.Size = new System.Drawing.Size(70, 35);
            StableCard4.TabIndex = 10;
            StableCard4.TabStop = false;
            // 
            // StableCard3
            // 
            StableCard3.BackColor = System.Drawing.Color.Red;
            StableCard3.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard3.BackgroundImage");
            StableCard3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard3.CardRecord = null;
            StableCard3.CardType = CardType.Action;
            StableCard3.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard3.HideFocus = null;
            StableCard3.Index = 9;
            StableCard3.Location = new System.Drawing.Point(135, 105);
            StableCard3.MainCard = null;
            StableCard3.Name = "StableCard3";
            StableCard3.SecondClick = null;
            StableCard3.ShowFocus = null;
            StableCard3.Size = new System.Drawing.Size(70, 35);
            StableCard3.TabIndex = 9;
            StableCard3.TabStop = false;
            // 
            // StableCard2
            // 
            StableCard2.BackColor = System.Drawing.Color.Red;
            StableCard2.BackgroundImage = (System.Drawing.Image)resources.GetObject("StableCard2.BackgroundImage");
            StableCard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard2.CardRecord = null;
            StableCard2.CardType = CardType.Action;
            StableCard2.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard2.HideFocus = null;
            StableCard2.Index = 8;
            StableCard2.Location = new System.Drawing.Point(135, 60);
            StableCard2.MainCard = null;
            StableCard2.Name = "StableCard2";
            StableCard2.SecondClick = null;
            StableCard2.ShowFocus = null;
            StableCard2.Size = new System.Drawing.Size(70, 35);
            StableCard2.TabIndex = 8;
            StableCard2.TabStop = false;
            // 
            // StableCard1
            // 
            StableCard1.BackColor = System.Drawing.Color.Red;
            StableCard1.BackgroundImage = Properties.Resources.wideCard;
            StableCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            StableCard1.CardRecord = null;
            StableCard1.CardType = CardType.Action;
            StableCard1.Cursor = System.Windows.Forms.Cursors.Hand;
            StableCard1.HideFocus = null;
            StableCard1.Index = 7;
            StableCard1.Location = new System.Drawing.Point(135, 15);
            StableCard1.MainCard = null;
            StableCard1.Name = "StableCard1";
            StableCard1.SecondClick = null;
            StableCard1.ShowFocus = null;
            StableCard1.Size = new System.Drawing.Size(70, 35);
            StableCard1.TabIndex = 7;
            StableCard1.TabStop = false;
            // 
            // PlayerLimitedCard6
            // 
            PlayerLimitedCard6.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard6.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard6.BackgroundImage");
            PlayerLimitedCard6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard6.CardRecord = null;
            PlayerLimitedCard6.CardType = CardType.Action;
            PlayerLimitedCard6.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard6.HideFocus = null;
            PlayerLimitedCard6.Index = 6;
            PlayerLimitedCard6.Location = new System.Drawing.Point(75, 195);
            PlayerLimitedCard6.MainCard = null;
            PlayerLimitedCard6.Name = "PlayerLimitedCard6";
            PlayerLimitedCard6.SecondClick = null;
            PlayerLimitedCard6.ShowFocus = null;
            PlayerLimitedCard6.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard6.TabIndex = 5;
            PlayerLimitedCard6.TabStop = false;
            // 
            // PlayerLimitedCard5
            // 
            PlayerLimitedCard5.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard5.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard5.BackgroundImage");
            PlayerLimitedCard5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard5.CardRecord = null;
            PlayerLimitedCard5.CardType = CardType.Action;
            PlayerLimitedCard5.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard5.HideFocus = null;
            PlayerLimitedCard5.Index = 5;
            PlayerLimitedCard5.Location = new System.Drawing.Point(15, 195);
            PlayerLimitedCard5.MainCard = null;
            PlayerLimitedCard5.Name = "PlayerLimitedCard5";
            PlayerLimitedCard5.SecondClick = null;
            PlayerLimitedCard5.ShowFocus = null;
            PlayerLimitedCard5.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard5.TabIndex = 4;
            PlayerLimitedCard5.TabStop = false;
            // 
            // PlayerLimitedCard4
            // 
            PlayerLimitedCard4.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard4.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard4.BackgroundImage");
            PlayerLimitedCard4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard4.CardRecord = null;
            PlayerLimitedCard4.CardType = CardType.Action;
            PlayerLimitedCard4.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard4.HideFocus = null;
            PlayerLimitedCard4.Index = 4;
            PlayerLimitedCard4.Location = new System.Drawing.Point(75, 105);
            PlayerLimitedCard4.MainCard = null;
            PlayerLimitedCard4.Name = "PlayerLimitedCard4";
            PlayerLimitedCard4.SecondClick = null;
            PlayerLimitedCard4.ShowFocus = null;
            PlayerLimitedCard4.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard4.TabIndex = 3;
            PlayerLimitedCard4.TabStop = false;
            // 
            // PlayerLimitedCard3
            // 
            PlayerLimitedCard3.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard3.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard3.BackgroundImage");
            PlayerLimitedCard3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard3.CardRecord = null;
            PlayerLimitedCard3.CardType = CardType.Action;
            PlayerLimitedCard3.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard3.HideFocus = null;
            PlayerLimitedCard3.Index = 3;
            PlayerLimitedCard3.Location = new System.Drawing.Point(15, 105);
            PlayerLimitedCard3.MainCard = null;
            PlayerLimitedCard3.Name = "PlayerLimitedCard3";
            PlayerLimitedCard3.SecondClick = null;
            PlayerLimitedCard3.ShowFocus = null;
            PlayerLimitedCard3.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard3.TabIndex = 2;
            PlayerLimitedCard3.TabStop = false;
            // 
            // PlayerLimitedCard2
            // 
            PlayerLimitedCard2.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard2.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard2.BackgroundImage");
            PlayerLimitedCard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard2.CardRecord = null;
            PlayerLimitedCard2.CardType = CardType.Action;
            PlayerLimitedCard2.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard2.HideFocus = null;
            PlayerLimitedCard2.Index = 2;
            PlayerLimitedCard2.Location = new System.Drawing.Point(75, 15);
            PlayerLimitedCard2.MainCard = null;
            PlayerLimitedCard2.Name = "PlayerLimitedCard2";
            PlayerLimitedCard2.SecondClick = null;
            PlayerLimitedCard2.ShowFocus = null;
            PlayerLimitedCard2.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard2.TabIndex = 1;
            PlayerLimitedCard2.TabStop = false;
            // 
            // PlayerLimitedCard1
            // 
            PlayerLimitedCard1.BackColor = System.Drawing.Color.Red;
            PlayerLimitedCard1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PlayerLimitedCard1.BackgroundImage");
            PlayerLimitedCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            PlayerLimitedCard1.CardRecord = null;
            PlayerLimitedCard1.CardType = CardType.Action;
            PlayerLimitedCard1.Cursor = System.Windows.Forms.Cursors.Hand;
            PlayerLimitedCard1.HideFocus = null;
            PlayerLimitedCard1.Index = 1;
            PlayerLimitedCard1.Location = new System.Drawing.Point(15, 15);
            PlayerLimitedCard1.MainCard = null;
            PlayerLimitedCard1.Name = "PlayerLimitedCard1";
            PlayerLimitedCard1.SecondClick = null;
            PlayerLimitedCard1.ShowFocus = null;
            PlayerLimitedCard1.Size = new System.Drawing.Size(50, 80);
            PlayerLimitedCard1.TabIndex = 0;
            PlayerLimitedCard1.TabStop = false;
            // 
            // GameWindow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = Properties.Resources.background;
            CausesValidation = false;
            Controls.Add(Wheat);
            Controls.Add(Vegetable);
            Controls.Add(Stone);
            Controls.Add(Food);
            Controls.Add(Reed);
            Controls.Add(Clay);
            Controls.Add(Cow);
            Controls.Add(Pig);
            Controls.Add(Wood);
            Controls.Add(Sheep);
            Controls.Add(ResourceLabel);
            Controls.Add(fencePlayer3H);
            Controls.Add(fencePlayer3V);
            Controls.Add(fencePlayer4H);
            Controls.Add(fencePlayer4V);
            Controls.Add(fencePlayer2H);
            Controls.Add(fencePlayer2V);
            Controls.Add(fencePlayer1H);
            Controls.Add(fencePlayer1V);
            Controls.Add(fenceMeH);
            Controls.Add(fenceMeV);
            Controls.Add(PlayerPlayer4);
            Controls.Add(PlayerPlayer3);
            Controls.Add(PlayerPlayer2);
            Controls.Add(PlayerPlayer1);
            Controls.Add(PlayerMe);
            Controls.Add(CardDescription2);
            Controls.Add(CardDescription);
            Controls.Add(CardName2);
            Controls.Add(RoundSelector);
            Controls.Add(barnPlayer4);
            Controls.Add(barnPlayer3);
            Controls.Add(barnPlayer2);
            Controls.Add(barnPlayer1);
            Controls.Add(barnME);
            Controls.Add(fence30);
            Controls.Add(fence36);
            Controls.Add(fence31);
            Controls.Add(fence37);
            Controls.Add(fence38);
            Controls.Add(fence32);
            Controls.Add(fence23);
            Controls.Add(fence24);
            Controls.Add(fence25);
            Controls.Add(fence26);
            Controls.Add(fence27);
            Controls.Add(fence33);
            Controls.Add(fence28);
            Controls.Add(fence34);
            Controls.Add(fence35);
            Controls.Add(fence29);
            Controls.Add(fence16);
            Controls.Add(fence17);
            Controls.Add(fence19);
            Controls.Add(fence18);
            Controls.Add(fence20);
            Controls.Add(fence8);
            Controls.Add(fence14);
            Controls.Add(fence13);
            Controls.Add(fence10);
            Controls.Add(fence9);
            Controls.Add(fence15);
            Controls.Add(fence2);
            Controls.Add(fence12);
            Controls.Add(fence11);
            Controls.Add(fence4);
            Controls.Add(fence3);
            Controls.Add(fence5);
            Controls.Add(fence6);
            Controls.Add(fence7);
            Controls.Add(fence22);
            Controls.Add(fence1);
            Controls.Add(fence21);
            Controls.Add(CardName);
            Controls.Add(Helper);
            Controls.Add(CardVisualizer);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(ProfessionDeck);
            Controls.Add(SmallEquipmentDeck);
            Controls.Add(PlayerName);
            Controls.Add(PLayersSmallEquipment7);
            Controls.Add(PLayersBigEquipment7);
            Controls.Add(PLayersBigEquipment6);
            Controls.Add(PLayersBigEquipment1);
            Controls.Add(PLayersBigEquipment2);
            Controls.Add(PLayersBigEquipment3);
            Controls.Add(PLayersBigEquipment4);
            Controls.Add(PLayersBigEquipment5);
            Controls.Add(PLayersProfession7);
            Controls.Add(PLayersProfession6);
            Controls.Add(PLayersProfession5);
            Controls.Add(PLayersSmallEquipment6);
            Controls.Add(PLayersProfession1);
            Controls.Add(PLayersSmallEquipment1);
            Controls.Add(PLayersProfession2);
            Controls.Add(PLayersSmallEquipment2);
            Controls.Add(PLayersProfession3);
            Controls.Add(PLayersSmallEquipment3);
            Controls.Add(PLayersProfession4);
            Controls.Add(PLayersSmallEquipment4);
            Controls.Add(PLayersSmallEquipment5);
            Controls.Add(ResourceHolder6);
            Controls.Add(ResourceHolder7);
            Controls.Add(ResourceHolder5);
            Controls.Add(ResourceHolder3);
            Controls.Add(ResourceHolder4);
            Controls.Add(ResourceHolder1);
            Controls.Add(ResourceHolder2);
            Controls.Add(Field15);
            Controls.Add(Field14);
            Controls.Add(Field13);
            Controls.Add(Field12);
            Controls.Add(Field11);
            Controls.Add(Field10);
            Controls.Add(Field9);
            Controls.Add(Field8);
            Controls.Add(Field5);
            Controls.Add(Field7);
            Controls.Add(Field4);
            Controls.Add(Field1);
            Controls.Add(Field6);
            Controls.Add(Field3);
            Controls.Add(Field2);
            Controls.Add(StableCard10);
            Controls.Add(StableCard9);
            Controls.Add(StableCard8);
            Controls.Add(StableCard7);
            Controls.Add(RoundCounter);
            Controls.Add(Player3);
            Controls.Add(Player4);
            Controls.Add(Player2);
            Controls.Add(Player1);
            Controls.Add(Me);
            Controls.Add(Exit);
            Controls.Add(Save);
            Controls.Add(BigEquipment10);
            Controls.Add(BigEquipment9);
            Controls.Add(BigEquipment8);
            Controls.Add(BigEquipment7);
            Controls.Add(BigEquipment6);
            Controls.Add(BigEquipment5);
            Controls.Add(BigEquipment4);
            Controls.Add(BigEquipment2);
            Controls.Add(BigEquipment3);
            Controls.Add(BigEquipment1);
            Controls.Add(RoundCard13);
            Controls.Add(RoundCard14);
            Controls.Add(RoundCard12);
            Controls.Add(RoundCard11);
            Controls.Add(RoundCard9);
            Controls.Add(RoundCard10);
            Controls.Add(RoundCard8);
            Controls.Add(RoundCard7);
            Controls.Add(RoundCard4);
            Controls.Add(RoundCard6);
            Controls.Add(RoundCard3);
            Controls.Add(RoundCard5);
            Controls.Add(RoundCard2);
            Controls.Add(RoundCard1);
            Controls.Add(StableCard6);
            Controls.Add(StableCard5);
            Controls.Add(StableCard4);
            Controls.Add(StableCard3);
            Controls.Add(StableCard2);
            Controls.Add(StableCard1);
            Controls.Add(PlayerLimitedCard6);
            Controls.Add(PlayerLimitedCard5);
            Controls.Add(PlayerLimitedCard4);
            Controls.Add(PlayerLimitedCard3);
            Controls.Add(PlayerLimitedCard2);
            Controls.Add(PlayerLimitedCard1);
            Controls.Add(FocusBlockBig);
            Controls.Add(FocusBlockSmall);
            Controls.Add(FocusBlockField);
            Controls.Add(pictureBox1);
            Name = "GameWindow";
            Size = new System.Drawing.Size(1280, 720);
            Load += GameWindow_Load;
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SmallEquipmentDeck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ProfessionDeck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FocusBlockField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Helper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fence30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnPlayer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerMe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerPlayer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fenceMeV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fenceMeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer1H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer2H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer2V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer4H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer4V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer3H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fencePlayer3V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersBigEquipment5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersProfession4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PLayersSmallEquipment5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResourceHolder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Field2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BigEquipment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RoundCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StableCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlayerLimitedCard1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
