namespace SolveRen
{
    partial class DriverWarning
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagForm));
            this.label1 = new System.Windows.Forms.Label();
            this.limitedButton = new System.Windows.Forms.Button();
            this.gameButton = new System.Windows.Forms.Button();
            this.dontShowCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(393, 56);
            this.label1.TabIndex = 0;
            this.label1.Text = "Driver-ul placii video a calculatorului dumneavoastra este vechi si poate face ca produsul sa se inchida neasteptat.\r\nVa recomandam sa actualizati driver-ul placii video.";
            // 
            // limitedButton
            // 
            this.limitedButton.Location = new System.Drawing.Point(12, 72);
            this.limitedButton.Name = "limitedButton";
            this.limitedButton.Size = new System.Drawing.Size(190, 23);
            this.limitedButton.TabIndex = 1;
            this.limitedButton.Text = "Deschide varianta limitata";
            this.limitedButton.Click += new System.EventHandler(this.limitedButton_Click);
            // 
            // gameButton
            // 
            this.gameButton.Location = new System.Drawing.Point(215, 72);
            this.gameButton.Name = "gameButton";
            this.gameButton.Size = new System.Drawing.Size(190, 23);
            this.gameButton.TabIndex = 2;
            this.gameButton.Text = "Porneste totusi produsul";
            this.gameButton.Click += new System.EventHandler(this.gameButton_Click);
            // 
            // dontShowCheckBox
            // 
            this.dontShowCheckBox.AutoSize = true;
            this.dontShowCheckBox.Location = new System.Drawing.Point(12, 104);
            this.dontShowCheckBox.Name = "dontShowCheckBox";
            this.dontShowCheckBox.Size = new System.Drawing.Size(150, 17);
            this.dontShowCheckBox.TabIndex = 3;
            this.dontShowCheckBox.Text = "Nu mai afisa acest mesaj";
            // 
            // DriverWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 131);
            this.Controls.Add(this.dontShowCheckBox);
            this.Controls.Add(this.gameButton);
            this.Controls.Add(this.limitedButton);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atentie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button limitedButton;
        private System.Windows.Forms.Button gameButton;
        private System.Windows.Forms.CheckBox dontShowCheckBox;
    }
}
