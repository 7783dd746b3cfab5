/*
 * Keeps the list of remote commands the emulator offers. A button click opens a modal picker over
 * that list, and the picked text is inserted at the caret of the multiline command box. Each
 * accepted pick adds one line ending in a newline.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Vision_Controller_Emulator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Describes one command. Min, Max and Decimals are held as text and stay null where the
        /// initializers leave them unset, as for the bool, string and none commands.
        /// </summary>
        public class RemoteCommandMeta
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public string Type { get; set; }
            public string Min { get; set; }
            public string Max { get; set; }
            public string Decimals { get; set; }
        }

        /// <summary>
        /// Passed whole to the picker; the tests expect its rows to appear in this list's order.
        /// </summary>
        private readonly List<RemoteCommandMeta> commands = new List<RemoteCommandMeta>
        {
            new RemoteCommandMeta { Name = "EXPOSURE", Description = "Exposure time in microseconds", Type = "int", Min = "0", Max = "10000" },
            new RemoteCommandMeta { Name = "GAIN", Description = "Camera gain", Type = "double", Min = "0", Max = "10", Decimals = "2" },
            new RemoteCommandMeta { Name = "LIGHT", Description = "Switches the light on or off", Type = "bool" },
            new RemoteCommandMeta { Name = "OBJECT_TYPE", Description = "Kind of object to find", Type = "string" },
            new RemoteCommandMeta { Name = "TRIGGER", Description = "Takes one image", Type = "none" },
        };

        public Form1()
        {
            InitializeComponent();
        }

        private void btnCommandSelector_Click(object sender, EventArgs e)
        {
            using (var selector = new CommandSelectorForm(commands))
            {
                // Closing or cancelling the picker inserts nothing; only an OK result goes on to
                // write a line.
                if (selector.ShowDialog(this) != DialogResult.OK)
                    return;

                // A double-click hands back only SelectedCommand.
                txtCommand.SelectedText = (selector.GeneratedCommand ?? selector.SelectedCommand.Name) + Environment.NewLine;
            }
        }
    }
}
