/*
 * Shows a dialog that lists remote command metadata and lets the user pick one command and fill in
 * at most one parameter for it. Selecting a row stores its metadata in currentMeta and enables the
 * input control that matches the command's Type or Name. Each control change refreshes a preview
 * label through UpdateGeneratedCommand. Activating a row closes with OK and returns
 * SelectedCommand. The Insert button closes with OK and returns GeneratedCommand instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Vision_Controller_Emulator
{
    public partial class CommandSelectorForm : Form
    {
        /// <summary>
        /// Stays null until a row is selected, and while it is null both the preview and the Insert
        /// button do nothing.
        /// </summary>
        private Form1.RemoteCommandMeta currentMeta;
        public Form1.RemoteCommandMeta SelectedCommand { get; private set; }
        public string GeneratedCommand { get; private set; }

        public CommandSelectorForm(List<Form1.RemoteCommandMeta> commands)
        {
            InitializeComponent();

            // Each row carries its metadata in Tag, so the handlers can cast it back without a
            // separate lookup.
            foreach (var cmd in commands)
            {
                var item = new ListViewItem(cmd.Name);
                item.SubItems.Add(cmd.Description);
                item.Tag = cmd;
                listViewCommands.Items.Add(item);

            }
        }


        private void CommandSelectorForm_Load(object sender, EventArgs e)
        {

        }

        private void listViewCommands_ItemActivate(object sender, EventArgs e)
        {
            if (listViewCommands.SelectedItems.Count > 0)
            {
                // This path sets only SelectedCommand and leaves GeneratedCommand null.
                SelectedCommand = (Form1.RemoteCommandMeta)listViewCommands.SelectedItems[0].Tag;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void listViewCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselection keeps the previous currentMeta and control states.
            if (listViewCommands.SelectedItems.Count == 0)
                return;

            currentMeta = (Form1.RemoteCommandMeta)listViewCommands.SelectedItems[0].Tag;

            // 初始化参数控件
            numParam.Enabled = false;
            chkParam.Enabled = false;
            cmbParam.Enabled = false;

            // The three numeric types share one NumericUpDown, and "int" forces 0 decimal places.
            // For example, Min "0", Max "10" and Decimals "2" give a range of 0.00 to 10.00 that
            // starts at 0.00.
            if (currentMeta.Type == "int" || currentMeta.Type == "double" || currentMeta.Type == "decimal")
            {
                numParam.Enabled = true;
                numParam.Minimum = decimal.Parse(currentMeta.Min);
                numParam.Maximum = decimal.Parse(currentMeta.Max);
                numParam.DecimalPlaces = currentMeta.Type == "int" ? 0 : int.Parse(currentMeta.Decimals);
                numParam.Value = numParam.Minimum;
            }
            else if (currentMeta.Type == "bool")
            {
                chkParam.Enabled = true;
                chkParam.Checked = false;
            }
            else if (currentMeta.Name == "OBJECT_TYPE" || currentMeta.Type == "string")
            {
                cmbParam.Enabled = true;
                cmbParam.Items.Clear();
                cmbParam.Text = "";
                if (currentMeta.Name == "OBJECT_TYPE")
                {
                    cmbParam.Items.AddRange(new object[] { "Polygon object", "Fiducial", "Corner detection", "Edge detection" });
                    cmbParam.SelectedIndex = 0;
                }
            }

            // Types that enable no control still get a preview of the form "NAME=".
            UpdateGeneratedCommand();
        }

        private void btnSendToForm1_Click(object sender, EventArgs e)
        {
            if (currentMeta == null) return;

            // 根据参数生成完整命令
            if (numParam.Enabled)
            {
                // The invariant culture keeps a dot as the decimal separator, for example "2.50",
                // whatever the machine's locale.
                GeneratedCommand = $"{currentMeta.Name}={numParam.Value.ToString(CultureInfo.InvariantCulture)}";
            }
            else if (chkParam.Enabled)
            {
                // Lowercasing turns "True" into "true".
                GeneratedCommand = $"{currentMeta.Name}={chkParam.Checked.ToString().ToLower()}";
            }
            else if (cmbParam.Enabled)
            {
                // Text is used so that typed values count as well as list choices.
                GeneratedCommand = $"{currentMeta.Name}={cmbParam.Text}";
            }
            else
            {
                GeneratedCommand = currentMeta.Name;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        private void UpdateGeneratedCommand()
        {
            if (currentMeta == null) return;

            string valueText = "";

            if (numParam.Enabled)
                valueText = numParam.Value.ToString(CultureInfo.InvariantCulture);
            else if (chkParam.Enabled)
                valueText = chkParam.Checked.ToString().ToLower();
            else if (cmbParam.Enabled)
                valueText = cmbParam.Text;

            lblParamDescription.Text =currentMeta.Name + "=" + valueText;
        }

        private void numParam_ValueChanged_1(object sender, EventArgs e)
        {
            UpdateGeneratedCommand();
        }

        private void cmbParam_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateGeneratedCommand();
        }

        private void chkParam_CheckedChanged_1(object sender, EventArgs e)
        {
            UpdateGeneratedCommand();
        }
    }

}
