namespace Cooking_Notifier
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.foodTypeLabel = new System.Windows.Forms.Label();
            this.foodTypeTextBox = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.timerLabel = new System.Windows.Forms.Label();
            this.selectedTimeLabel = new System.Windows.Forms.Label();
            this.remainingTimeLabel = new System.Windows.Forms.Label();
            this.timerButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // foodTypeLabel
            // 
            this.foodTypeLabel.Location = new System.Drawing.Point(12, 9);
            this.foodTypeLabel.Name = "foodTypeLabel";
            this.foodTypeLabel.Size = new System.Drawing.Size(235, 20);
            this.foodTypeLabel.TabIndex = 0;
            this.foodTypeLabel.Text = "Введите в поле ниже, что вы готовите:";
            this.foodTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // foodTypeTextBox
            // 
            this.foodTypeTextBox.Location = new System.Drawing.Point(12, 27);
            this.foodTypeTextBox.Name = "foodTypeTextBox";
            this.foodTypeTextBox.Size = new System.Drawing.Size(235, 20);
            this.foodTypeTextBox.TabIndex = 1;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(12, 67);
            this.trackBar1.Maximum = 60;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(235, 45);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.Value = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Выберите время с помощью ползунка:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerLabel
            // 
            this.timerLabel.Location = new System.Drawing.Point(12, 127);
            this.timerLabel.Name = "timerLabel";
            this.timerLabel.Size = new System.Drawing.Size(235, 20);
            this.timerLabel.TabIndex = 4;
            this.timerLabel.Text = "Осталось:";
            this.timerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selectedTimeLabel
            // 
            this.selectedTimeLabel.Location = new System.Drawing.Point(241, 56);
            this.selectedTimeLabel.Name = "selectedTimeLabel";
            this.selectedTimeLabel.Size = new System.Drawing.Size(20, 45);
            this.selectedTimeLabel.TabIndex = 5;
            this.selectedTimeLabel.Text = "1";
            this.selectedTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // remainingTimeLabel
            // 
            this.remainingTimeLabel.Location = new System.Drawing.Point(12, 147);
            this.remainingTimeLabel.Name = "remainingTimeLabel";
            this.remainingTimeLabel.Size = new System.Drawing.Size(235, 20);
            this.remainingTimeLabel.TabIndex = 6;
            this.remainingTimeLabel.Text = "0";
            this.remainingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerButton
            // 
            this.timerButton.Location = new System.Drawing.Point(12, 104);
            this.timerButton.Name = "timerButton";
            this.timerButton.Size = new System.Drawing.Size(235, 20);
            this.timerButton.TabIndex = 7;
            this.timerButton.Text = "Старт";
            this.timerButton.UseVisualStyleBackColor = true;
            this.timerButton.Click += new System.EventHandler(this.timerButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 168);
            this.Controls.Add(this.timerButton);
            this.Controls.Add(this.remainingTimeLabel);
            this.Controls.Add(this.selectedTimeLabel);
            this.Controls.Add(this.timerLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.foodTypeTextBox);
            this.Controls.Add(this.foodTypeLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Cooking Notifier";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label foodTypeLabel;
        private System.Windows.Forms.TextBox foodTypeTextBox;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label timerLabel;
        private System.Windows.Forms.Label selectedTimeLabel;
        private System.Windows.Forms.Label remainingTimeLabel;
        private System.Windows.Forms.Button timerButton;
        private System.Windows.Forms.Timer timer1;
    }
}
