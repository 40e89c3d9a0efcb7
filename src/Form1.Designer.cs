namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Card1 = new System.Windows.Forms.PictureBox();
            this.Card5 = new System.Windows.Forms.PictureBox();
            this.Card4 = new System.Windows.Forms.PictureBox();
            this.Card3 = new System.Windows.Forms.PictureBox();
            this.Card2 = new System.Windows.Forms.PictureBox();
            this.Card6 = new System.Windows.Forms.PictureBox();
            this.Card7 = new System.Windows.Forms.PictureBox();
            this.Card8 = new System.Windows.Forms.PictureBox();
            this.Card9 = new System.Windows.Forms.PictureBox();
            this.Card10 = new System.Windows.Forms.PictureBox();
            this.aCard3 = new System.Windows.Forms.PictureBox();
            this.aCard4 = new System.Windows.Forms.PictureBox();
            this.aCard2 = new System.Windows.Forms.PictureBox();
            this.aCard1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Hidden2 = new System.Windows.Forms.PictureBox();
            this.Hidden1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Player1choice = new System.Windows.Forms.PictureBox();
            this.Player2choice = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Card1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Hidden2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hidden1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player1choice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player2choice)).BeginInit();
            this.SuspendLayout();
            // 
            // Card1
            // 
            this.Card1.Location = new System.Drawing.Point(12, 12);
            this.Card1.Name = "Card1";
            this.Card1.Size = new System.Drawing.Size(160, 224);
            this.Card1.TabIndex = 0;
            this.Card1.TabStop = false;
            this.Card1.Click += new System.EventHandler(this.Card1_Click);
            // 
            // Card5
            // 
            this.Card5.Location = new System.Drawing.Point(676, 12);
            this.Card5.Name = "Card5";
            this.Card5.Size = new System.Drawing.Size(160, 224);
            this.Card5.TabIndex = 1;
            this.Card5.TabStop = false;
            this.Card5.Click += new System.EventHandler(this.Card5_Click);
            // 
            // Card4
            // 
            this.Card4.Location = new System.Drawing.Point(510, 12);
            this.Card4.Name = "Card4";
            this.Card4.Size = new System.Drawing.Size(160, 224);
            this.Card4.TabIndex = 2;
            this.Card4.TabStop = false;
            this.Card4.Click += new System.EventHandler(this.Card4_Click);
            // 
            // Card3
            // 
            this.Card3.Location = new System.Drawing.Point(344, 12);
            this.Card3.Name = "Card3";
            this.Card3.Size = new System.Drawing.Size(160, 224);
            this.Card3.TabIndex = 3;
            this.Card3.TabStop = false;
            this.Card3.Click += new System.EventHandler(this.Card3_Click);
            // 
            // Card2
            // 
            this.Card2.Location = new System.Drawing.Point(178, 12);
            this.Card2.Name = "Card2";
            this.Card2.Size = new System.Drawing.Size(160, 224);
            this.Card2.TabIndex = 4;
            this.Card2.TabStop = false;
            this.Card2.Click += new System.EventHandler(this.Card2_Click);
            // 
            // Card6
            // 
            this.Card6.Location = new System.Drawing.Point(12, 271);
            this.Card6.Name = "Card6";
            this.Card6.Size = new System.Drawing.Size(160, 224);
            this.Card6.TabIndex = 6;
            this.Card6.TabStop = false;
            this.Card6.Click += new System.EventHandler(this.Card6_Click);
            // 
            // Card7
            // 
            this.Card7.Location = new System.Drawing.Point(178, 270);
            this.Card7.Name = "Card7";
            this.Card7.Size = new System.Drawing.Size(160, 224);
            this.Card7.TabIndex = 7;
            this.Card7.TabStop = false;
            this.Card7.Click += new System.EventHandler(this.Card7_Click);
            // 
            // Card8
            // 
            this.Card8.Location = new System.Drawing.Point(344, 270);
            this.Card8.Name = "Card8";
            this.Card8.Size = new System.Drawing.Size(160, 224);
            this.Card8.TabIndex = 8;
            this.Card8.TabStop = false;
            this.Card8.Click += new System.EventHandler(this.Card8_Click);
            // 
            // Card9
            // 
            this.Card9.Location = new System.Drawing.Point(510, 270);
            this.Card9.Name = "Card9";
            this.Card9.Size = new System.Drawing.Size(160, 224);
            this.Card9.TabIndex = 9;
            this.Card9.TabStop = false;
            this.Card9.Click += new System.EventHandler(this.Card9_Click);
            // 
            // Card10
            // 
            this.Card10.Location = new System.Drawing.Point(676, 270);
            this.Card10.Name = "Card10";
            this.Card10.Size = new System.Drawing.Size(160, 224);
            this.Card10.TabIndex = 10;
            this.Card10.TabStop = false;
            this.Card10.Click += new System.EventHandler(this.Card10_Click);
            // 
            // aCard3
            // 
            this.aCard3.Location = new System.Drawing.Point(1111, 271);
            this.aCard3.Name = "aCard3";
            this.aCard3.Size = new System.Drawing.Size(160, 224);
            this.aCard3.TabIndex = 14;
            this.aCard3.TabStop = false;
            // 
            // aCard4
            // 
            this.aCard4.Location = new System.Drawing.Point(1277, 271);
            this.aCard4.Name = "aCard4";
            this.aCard4.Size = new System.Drawing.Size(160, 224);
            this.aCard4.TabIndex = 15;
            this.aCard4.TabStop = false;
            // 
            // aCard2
            // 
            this.aCard2.Location = new System.Drawing.Point(1274, 12);
            this.aCard2.Name = "aCard2";
            this.aCard2.Size = new System.Drawing.Size(160, 224);
            this.aCard2.TabIndex = 16;
            this.aCard2.TabStop = false;
            // 
            // aCard1
            // 
            this.aCard1.Location = new System.Drawing.Point(1107, 12);
            this.aCard1.Name = "aCard1";
            this.aCard1.Size = new System.Drawing.Size(160, 224);
            this.aCard1.TabIndex = 17;
            this.aCard1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Hidden1);
            this.panel1.Controls.Add(this.Hidden2);
            this.panel1.Location = new System.Drawing.Point(1107, 271);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 225);
            this.panel1.TabIndex = 18;
            // 
            // Hidden2
            // 
            this.Hidden2.Location = new System.Drawing.Point(3, -1);
            this.Hidden2.Name = "Hidden2";
            this.Hidden2.Size = new System.Drawing.Size(160, 224);
            this.Hidden2.TabIndex = 19;
            this.Hidden2.TabStop = false;
            // 
            // Hidden1
            // 
            this.Hidden1.Location = new System.Drawing.Point(167, -1);
            this.Hidden1.Name = "Hidden1";
            this.Hidden1.Size = new System.Drawing.Size(160, 224);
            this.Hidden1.TabIndex = 20;
            this.Hidden1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Moire", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(717, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Player 2 : 0";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Moire", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(21, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 22);
            this.label2.TabIndex = 19;
            this.label2.Text = "Player 1 : 0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Moire", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(331, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(196, 22);
            this.label3.TabIndex = 20;
            this.label3.Text = "Cards Remaining : 60";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Moire", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(1137, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 22);
            this.label4.TabIndex = 21;
            this.label4.Text = "Audience Cards Remaining: 40";
            // 
            // Player1choice
            // 
            this.Player1choice.BackColor = System.Drawing.Color.LightCoral;
            this.Player1choice.Location = new System.Drawing.Point(892, 12);
            this.Player1choice.Name = "Player1choice";
            this.Player1choice.Size = new System.Drawing.Size(160, 224);
            this.Player1choice.TabIndex = 22;
            this.Player1choice.TabStop = false;
            // 
            // Player2choice
            // 
            this.Player2choice.BackColor = System.Drawing.Color.LightCoral;
            this.Player2choice.ErrorImage = null;
            this.Player2choice.Location = new System.Drawing.Point(892, 270);
            this.Player2choice.Name = "Player2choice";
            this.Player2choice.Size = new System.Drawing.Size(160, 224);
            this.Player2choice.TabIndex = 23;
            this.Player2choice.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(1449, 507);
            this.Controls.Add(this.Player2choice);
            this.Controls.Add(this.Player1choice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.aCard1);
            this.Controls.Add(this.aCard2);
            this.Controls.Add(this.aCard4);
            this.Controls.Add(this.aCard3);
            this.Controls.Add(this.Card10);
            this.Controls.Add(this.Card9);
            this.Controls.Add(this.Card8);
            this.Controls.Add(this.Card7);
            this.Controls.Add(this.Card6);
            this.Controls.Add(this.Card2);
            this.Controls.Add(this.Card3);
            this.Controls.Add(this.Card4);
            this.Controls.Add(this.Card5);
            this.Controls.Add(this.Card1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1465, 545);
            this.MinimumSize = new System.Drawing.Size(1465, 545);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PunchLine";
            ((System.ComponentModel.ISupportInitialize)(this.Card1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Card10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCard1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Hidden2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hidden1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player1choice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player2choice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox Card1;
        private System.Windows.Forms.PictureBox Card5;
        private System.Windows.Forms.PictureBox Card4;
        private System.Windows.Forms.PictureBox Card3;
        private System.Windows.Forms.PictureBox Card2;
        private System.Windows.Forms.PictureBox Card6;
        private System.Windows.Forms.PictureBox Card7;
        private System.Windows.Forms.PictureBox Card8;
        private System.Windows.Forms.PictureBox Card9;
        private System.Windows.Forms.PictureBox Card10;
        private System.Windows.Forms.PictureBox aCard3;
        private System.Windows.Forms.PictureBox aCard4;
        private System.Windows.Forms.PictureBox aCard2;
        private System.Windows.Forms.PictureBox aCard1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox Hidden1;
        private System.Windows.Forms.PictureBox Hidden2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox Player1choice;
        private System.Windows.Forms.PictureBox Player2choice;
    }
}
