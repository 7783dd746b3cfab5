/*
 * Exercises the command picker directly. Each test builds a picker over a local command list,
 * shows it modelessly, selects a row by name and drives controls looked up by their Name. The
 * tests check which one of the three parameter inputs is enabled for each command type, the
 * preview label, and the text handed back on insert or on item activation. The helpers are
 * internal static so the Form1 tests can use them through a static import.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Vision_Controller_Emulator.Tests
{
    public class CommandSelectorFormTests
    {
        /// <summary>
        /// Unlike Form1's list, EXPOSURE here has a nonzero Min and Decimals "3", OBJECT_TYPE is
        /// typed enum, and MODE is an extra string command with no choices.
        /// </summary>
        static readonly List<Form1.RemoteCommandMeta> Commands = new List<Form1.RemoteCommandMeta>
        {
            new Form1.RemoteCommandMeta { Name = "EXPOSURE", Description = "Exposure time", Type = "int", Min = "10", Max = "500", Decimals = "3" },
            new Form1.RemoteCommandMeta { Name = "GAIN", Description = "Gain", Type = "double", Min = "1", Max = "10", Decimals = "2" },
            new Form1.RemoteCommandMeta { Name = "LIGHT", Description = "Light", Type = "bool" },
            new Form1.RemoteCommandMeta { Name = "OBJECT_TYPE", Description = "Object", Type = "enum" },
            new Form1.RemoteCommandMeta { Name = "MODE", Description = "Mode", Type = "string" },
            new Form1.RemoteCommandMeta { Name = "TRIGGER", Description = "Trigger", Type = "none" },
        };

        /// <summary>
        /// Reads only top-level controls; a missing name gives null, and a control of another type
        /// throws InvalidCastException.
        /// </summary>
        internal static T Get<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        /// <summary>
        /// Deselects every other row, so a name not in the list leaves nothing selected.
        /// </summary>
        internal static void Select(Form selector, string name)
        {
            foreach (ListViewItem item in Get<ListView>(selector, "listViewCommands").Items)
                item.Selected = item.Text == name;
        }

        // The double-click on an item raises ItemActivate.
        internal static void Activate(Form selector) =>
            typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<ListView>(selector, "listViewCommands"), new object[] { System.EventArgs.Empty });

        /// <summary>
        /// Show rather than ShowDialog keeps the test thread free to drive the form; a null name
        /// leaves no row selected.
        /// </summary>
        static CommandSelectorForm Show(string name)
        {
            var selector = new CommandSelectorForm(Commands);
            selector.Show();
            if (name != null) Select(selector, name);
            return selector;
        }

        /// <summary>
        /// Clicks insert, then requires the picker to have closed with OK before handing back its
        /// generated text.
        /// </summary>
        static string Insert(CommandSelectorForm selector)
        {
            Get<Button>(selector, "btnSendToForm1").PerformClick();
            Assert.Equal(DialogResult.OK, selector.DialogResult);
            Assert.False(selector.Visible);
            return selector.GeneratedCommand;
        }

        /// <summary>
        /// Exactly the named input must be enabled; passing null expects all three to be disabled.
        /// </summary>
        static void AssertEnabled(Form selector, string enabled)
        {
            foreach (var name in new[] { "numParam", "chkParam", "cmbParam" })
                Assert.Equal(name == enabled, selector.Controls[name].Enabled);
        }

        [Fact]
        public void ListShowsEachCommandsNameAndDescription()
        {
            // Each row's text is the Name and its first subitem the Description.
            using (var selector = Show(null))
            {
                var rows = Get<ListView>(selector, "listViewCommands").Items.Cast<ListViewItem>()
                    .Select(i => i.Text + "|" + i.SubItems[1].Text);
                Assert.Equal(Commands.Select(c => c.Name + "|" + c.Description), rows);
            }
        }

        /// <summary>
        /// EXPOSURE still gets 0 decimal places despite Decimals "3" because its type is int, while
        /// GAIN gets 2. The value starts at Minimum, and the preview follows it. For example,
        /// EXPOSURE reads EXPOSURE=10 and then EXPOSURE=500 once the value is set to Maximum.
        /// </summary>
        [Theory]
        [InlineData("EXPOSURE", 0)]
        [InlineData("GAIN", 2)]
        public void NumericCommandTakesItsRangeAndDecimalPlaces(string name, int decimalPlaces)
        {
            var meta = Commands.Single(c => c.Name == name);
            using (var selector = Show(name))
            {
                AssertEnabled(selector, "numParam");
                var num = Get<NumericUpDown>(selector, "numParam");
                Assert.Equal(decimal.Parse(meta.Min), num.Minimum);
                Assert.Equal(decimal.Parse(meta.Max), num.Maximum);
                Assert.Equal(decimalPlaces, num.DecimalPlaces);
                Assert.Equal(num.Minimum, num.Value);
                Assert.Equal(name + "=" + meta.Min, selector.Controls["lblParamDescription"].Text);

                num.Value = num.Maximum;
                Assert.Equal(name + "=" + meta.Max, selector.Controls["lblParamDescription"].Text);
                Assert.Equal(name + "=" + meta.Max, Insert(selector));
            }
        }

        /// <summary>
        /// A bool starts unchecked and is written in lower case as false or true.
        /// </summary>
        [Fact]
        public void BoolCommandTakesTheCheckBox()
        {
            using (var selector = Show("LIGHT"))
            {
                AssertEnabled(selector, "chkParam");
                Assert.Equal("LIGHT=false", selector.Controls["lblParamDescription"].Text);

                Get<CheckBox>(selector, "chkParam").Checked = true;
                Assert.Equal("LIGHT=true", Insert(selector));
            }
        }

        /// <summary>
        /// The four choices are fixed texts with the first preselected, so index 3 inserts Edge
        /// detection.
        /// </summary>
        [Fact]
        public void ObjectTypeCommandTakesTheList()
        {
            using (var selector = Show("OBJECT_TYPE"))
            {
                AssertEnabled(selector, "cmbParam");
                var cmb = Get<ComboBox>(selector, "cmbParam");
                Assert.Equal(new[] { "Polygon object", "Fiducial", "Corner detection", "Edge detection" }, cmb.Items.Cast<string>());
                Assert.Equal(0, cmb.SelectedIndex);
                Assert.Equal("OBJECT_TYPE=Polygon object", selector.Controls["lblParamDescription"].Text);

                cmb.SelectedIndex = 3;
                Assert.Equal("OBJECT_TYPE=Edge detection", Insert(selector));
            }
        }

        /// <summary>
        /// Starting on OBJECT_TYPE means the switch to MODE must clear the four choices. Text typed
        /// into the combo becomes the value, and an empty value still previews as MODE=.
        /// </summary>
        [Fact]
        public void OtherStringCommandTakesATypedValueWithoutTheObjectTypes()
        {
            using (var selector = Show("OBJECT_TYPE"))
            {
                Select(selector, "MODE");
                AssertEnabled(selector, "cmbParam");
                var cmb = Get<ComboBox>(selector, "cmbParam");
                Assert.Empty(cmb.Items);
                Assert.Equal("MODE=", selector.Controls["lblParamDescription"].Text);

                cmb.Text = "Fast";
                Assert.Equal("MODE=Fast", Insert(selector));
            }
        }

        /// <summary>
        /// Switching from EXPOSURE must disable the numeric input, and a none command inserts its
        /// bare name with no equals sign.
        /// </summary>
        [Fact]
        public void CommandWithoutParameterIsInsertedAlone()
        {
            using (var selector = Show("EXPOSURE"))
            {
                Select(selector, "TRIGGER");
                AssertEnabled(selector, null);
                Assert.Equal("TRIGGER", Insert(selector));
            }
        }

        /// <summary>
        /// Activation closes with OK but leaves GeneratedCommand null, which is why Form1 falls
        /// back to the selected command's Name. Commands[1] is GAIN.
        /// </summary>
        [Fact]
        public void ActivatingAnItemReturnsOnlySelectedCommand()
        {
            using (var selector = Show("GAIN"))
            {
                Activate(selector);
                Assert.Same(Commands[1], selector.SelectedCommand);
                Assert.Null(selector.GeneratedCommand);
                Assert.Equal(DialogResult.OK, selector.DialogResult);
                Assert.False(selector.Visible);
            }
        }

        /// <summary>
        /// With no row selected, the click leaves DialogResult at None and the picker stays open.
        /// </summary>
        [Fact]
        public void InsertWithNothingSelectedDoesNothing()
        {
            using (var selector = Show(null))
            {
                Get<Button>(selector, "btnSendToForm1").PerformClick();
                Assert.Null(selector.GeneratedCommand);
                Assert.Equal(DialogResult.None, selector.DialogResult);
                Assert.True(selector.Visible);
            }
        }
    }
}
