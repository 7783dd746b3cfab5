namespace Vision_Controller_Emulator
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.btnCommandSelector = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(25, 25);
            this.txtCommand.Multiline = true;
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommand.Size = new System.Drawing.Size(505, 300);
            this.txtCommand.TabIndex = 0;
            // 
            // btnCommandSelector
            // 
            this.btnCommandSelector.Location = new System.Drawing.Point(25, 340);
            this.btnCommandSelector.Name = "btnCommandSelector";
            this.btnCommandSelector.Size = new System.Drawing.Size(140, 30);
            this.btnCommandSelector.TabIndex = 1;
            this.btnCommandSelector.Text = "Select Command...";
            this.btnCommandSelector.UseVisualStyleBackColor = true;
            this.btnCommandSelector.Click += new System.EventHandler(this.btnCommandSelector_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 390);
            this.Controls.Add(this.btnCommandSelector);
            this.Controls.Add(this.txtCommand);
            this.Name = "Form1";
            this.Text = "Vision Controller Emulator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.Button btnCommandSelector;
    }
}
