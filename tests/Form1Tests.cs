/*
 * Drives Form1 end to end. It opens the modal picker three times, steers it from a timer tick each
 * time, and checks the lines the command box collects. A picked command with a value and an
 * activated command must add two lines in that order, and a closed picker must add none.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Vision_Controller_Emulator.Tests.CommandSelectorFormTests;

// Mono's drawing library is not safe to use from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vision_Controller_Emulator.Tests
{
    public class Form1Tests
    {
        // Clicks Form1's button and, while the modal selector is open, lets drive act on it.
        static void OpenSelector(Form1 form, Action<CommandSelectorForm> drive)
        {
            // The button click blocks inside ShowDialog, so only a timer firing on the modal loop
            // can reach the picker. It polls every 50 ms until the picker is visible, and it stops
            // before driving so it acts only once.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var selector = Application.OpenForms.OfType<CommandSelectorForm>().FirstOrDefault();
                    if (selector == null || !selector.Visible) return;
                    timer.Stop();
                    drive(selector);
                };
                timer.Start();
                Get<Button>(form, "btnCommandSelector").PerformClick();
            }
        }

        // Under a culture whose decimal separator is a comma, the command still carries a point.
        [Fact]
        public void ChosenCommandIsInsertedIntoTheCommandBox()
        {
            // The thread's culture is saved so the finally block can restore it for the tests that
            // run after this one.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string preview = null;
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    OpenSelector(form, selector =>
                    {
                        Select(selector, "GAIN");
                        Get<NumericUpDown>(selector, "numParam").Value = 2.5m;
                        preview = selector.Controls["lblParamDescription"].Text;
                        Get<Button>(selector, "btnSendToForm1").PerformClick();
                    });
                    OpenSelector(form, selector =>
                    {
                        Select(selector, "TRIGGER");
                        Activate(selector);
                    });
                    // Closing gives a non-OK result, so this third opening must leave the box
                    // unchanged.
                    OpenSelector(form, selector => selector.Close());

                    Assert.Equal("GAIN=2.5", preview);
                    Assert.Equal("GAIN=2.5" + Environment.NewLine + "TRIGGER" + Environment.NewLine, form.Controls["txtCommand"].Text);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
