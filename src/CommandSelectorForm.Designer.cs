namespace Vision_Controller_Emulator
{
    partial class CommandSelectorForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewCommands;
        private System.Windows.Forms.ColumnHeader Command;
        private System.Windows.Forms.ColumnHeader Description;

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
            this.listViewCommands = new System.Windows.Forms.ListView();
            this.Command = new System.Windows.Forms.ColumnHeader();
            this.Description = new System.Windows.Forms.ColumnHeader();
            this.numParam = new System.Windows.Forms.NumericUpDown();
            this.chkParam = new System.Windows.Forms.CheckBox();
            this.cmbParam = new System.Windows.Forms.ComboBox();
            this.lblParamDescription = new System.Windows.Forms.Label();
            this.btnSendToForm1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numParam)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewCommands
            //
            this.listViewCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Command,
            this.Description});
            this.listViewCommands.FullRowSelect = true;
            this.listViewCommands.GridLines = true;
            this.listViewCommands.Location = new System.Drawing.Point(25, 48);
            this.listViewCommands.Name = "listViewCommands";
            this.listViewCommands.Size = new System.Drawing.Size(505, 230);
            this.listViewCommands.TabIndex = 0;
            this.listViewCommands.UseCompatibleStateImageBehavior = false;
            this.listViewCommands.View = System.Windows.Forms.View.Details;
            this.listViewCommands.ItemActivate += new System.EventHandler(this.listViewCommands_ItemActivate);
            this.listViewCommands.SelectedIndexChanged += new System.EventHandler(this.listViewCommands_SelectedIndexChanged);
                       
            //
            // Command
            // 
            this.Command.Text = "Command";
            this.Command.Width = 200;
            // 
            // Description
            // 
            this.Description.Text = "Description";
            this.Description.Width = 300;
            // 
            // numParam
            // 
            this.numParam.Location = new System.Drawing.Point(162, 315);
            this.numParam.Name = "numParam";
            this.numParam.Size = new System.Drawing.Size(120, 23);
            this.numParam.TabIndex = 1;
            this.numParam.ValueChanged += new System.EventHandler(this.numParam_ValueChanged_1);
            // 
            // chkParam
            // 
            this.chkParam.AutoSize = true;
            this.chkParam.Location = new System.Drawing.Point(300, 316);
            this.chkParam.Name = "chkParam";
            this.chkParam.Size = new System.Drawing.Size(107, 19);
            this.chkParam.TabIndex = 2;
            this.chkParam.Text = "Checked = true";
            this.chkParam.UseVisualStyleBackColor = true;
            this.chkParam.CheckedChanged += new System.EventHandler(this.chkParam_CheckedChanged_1);
            // 
            // cmbParam
            // 
            this.cmbParam.FormattingEnabled = true;
            this.cmbParam.Location = new System.Drawing.Point(25, 314);
            this.cmbParam.Name = "cmbParam";
            this.cmbParam.Size = new System.Drawing.Size(121, 23);
            this.cmbParam.TabIndex = 3;
            this.cmbParam.SelectedIndexChanged += new System.EventHandler(this.cmbParam_SelectedIndexChanged_1);
            // 
            // lblParamDescription
            // 
            this.lblParamDescription.AutoSize = true;
            this.lblParamDescription.Location = new System.Drawing.Point(25, 357);
            this.lblParamDescription.Name = "lblParamDescription";
            this.lblParamDescription.Size = new System.Drawing.Size(38, 15);
            this.lblParamDescription.TabIndex = 4;
            this.lblParamDescription.Text = "label1";
            // 
            // btnSendToForm1
            // 
            this.btnSendToForm1.Location = new System.Drawing.Point(418, 376);
            this.btnSendToForm1.Name = "btnSendToForm1";
            this.btnSendToForm1.Size = new System.Drawing.Size(112, 27);
            this.btnSendToForm1.TabIndex = 5;
            this.btnSendToForm1.Text = "Insert Command";
            this.btnSendToForm1.UseVisualStyleBackColor = true;
            this.btnSendToForm1.Click += new System.EventHandler(this.btnSendToForm1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "List value";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Numeric value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 294);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Bool value";
            // 
            // CommandSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 411);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSendToForm1);
            this.Controls.Add(this.lblParamDescription);
            this.Controls.Add(this.cmbParam);
            this.Controls.Add(this.chkParam);
            this.Controls.Add(this.numParam);
            this.Controls.Add(this.listViewCommands);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandSelectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CommandSelectorForm";
            this.Load += new System.EventHandler(this.CommandSelectorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numParam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numParam;
        private System.Windows.Forms.CheckBox chkParam;
        private System.Windows.Forms.ComboBox cmbParam;
        private System.Windows.Forms.Label lblParamDescription;
        private System.Windows.Forms.Button btnSendToForm1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
