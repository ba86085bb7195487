/*
 * Tests Form1 page by page: the file pool, then the factor boxes, then the output choice, then
 * Enter, checking which controls are enabled and what the grid or chart holds. Each test gets its
 * own form, shown at once so its buttons can be clicked, and its own temporary folder for the CSV
 * files it writes. A timer keeps running under every test to close any modal message box and save
 * its text, so a click that shows one does not block. The helpers chain as AddFile into Enter,
 * with EnterExample supplying two overlapping files first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ITGS_Internal_Assessment;
using Xunit;

namespace ApportionmentCalculator.Tests
{
    /// <summary>
    /// Drives Form1 as a person would: finds its controls by name, ticks boxes and clicks buttons.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();
        /// <summary>
        /// A random subfolder per test keeps two tests' a.csv files apart, and Dispose deletes it
        /// with everything written there.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// This is the Windows Forms timer, so its Tick runs on the UI thread, and it still fires
        /// while a message box runs its own modal loop.
        /// </summary>
        readonly Timer closer = new Timer { Interval = 100 };
        string message;

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            closer.Tick += CloseMessageBox;
            closer.Start();
            form.Show();
        }

        public void Dispose()
        {
            // The timer is stopped before the form goes, so no Tick looks for a box on a disposed
            // form.
            closer.Dispose();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Find searches nested containers too, and Single throws if the name matches no control or
        /// more than one, so a renamed control fails the test at once.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        void Click(string name)
        {
            Get<Button>(name).PerformClick();
            // DoEvents processes the messages the click queued, so the form's state can be
            // asserted right after.
            Application.DoEvents();
        }

        /// <summary>Adds a file to the pool, as Select File does once a file is chosen in its dialog.</summary>
        string AddFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            // This sets what a file dialog would leave in the label, so no dialog is opened.
            Get<Label>("filePathLabel").Text = path;
            // Enabling the button is needed because PerformClick does nothing on a disabled
            // button.
            Get<Button>("buttonAddData").Enabled = true;
            Click("buttonAddData");
            return path;
        }

        /// <summary>
        /// The example of JOBS.md, AK in both files. Totals: sales 100, payroll 30, property 60.
        /// AL 10/5/20 gives 1-factor 0.1, 3-factor (0.1 + 0.1667 + 0.3333) / 3 = 0.2 and 4-factor
        /// (0.2 + 0.1667 + 0.3333) / 4 = 0.175; AK 50/20/30 gives 0.5, 0.5556, 0.5417; AZ 40/5/10
        /// gives 0.4, 0.2444, 0.2833.
        /// </summary>
        void EnterExample(string output, params string[] factors)
        {
            // Each file has a header row of state codes after an empty cell and a Total column,
            // then one row per factor; the grid shows no Total column, so that column is not taken
            // as a state.
            AddFile("a.csv", ",AL,AK,Total\nSales,10,30,40\nPayroll,5,15,20\nProperty,20,20,40\n");
            AddFile("b.csv", ",AK,AZ,Total\nSales,20,40,60\nPayroll,5,5,10\nProperty,10,10,20\n");
            // AK's figures add up over the files: sales 30 + 20 = 50, payroll 15 + 5 = 20,
            // property 20 + 10 = 30.
            Enter(output, factors);
        }

        /// <summary>Confirms the pool, ticks the factors, chooses the output and clicks Enter.</summary>
        void Enter(string output, params string[] factors)
        {
            Click("buttonConfirmData");
            foreach (string factor in factors)
            {
                // Setting Checked is the same as ticking the box, and it may be done for several
                // factors before Next.
                Get<CheckBox>(factor).Checked = true;
            }
            // The first Next leaves the factor page and the second leaves the output page, so
            // Enter is enabled only after both.
            Click("nextButton");
            Get<RadioButton>(output).Checked = true;
            Click("nextButton");
            Click("enterButton");
        }

        /// <summary>Clicks a button and returns the text of the message box it showed, if any.</summary>
        string MessageFrom(string button)
        {
            // Resetting first makes a click that shows no box return null instead of the text of
            // an earlier box.
            message = null;
            Click(button);
            return message;
        }

        /// <summary>Closes any message box, which is modal, keeping its text.</summary>
        void CloseMessageBox(object sender, EventArgs e)
        {
            // Any open form other than the one under test is taken to be the message box.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (box != null)
            {
                // The text is read by reflection from the box's non-public msgbox_text field,
                // before Close disposes of it.
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }
        }

        [Fact]
        public void StartShowsTheDataPoolPageOnly()
        {
            Assert.Equal("Apportionment Calculator", form.Text);
            Assert.Equal("*none*", Get<Label>("filePathLabel").Text);
            Assert.True(Get<Button>("filebutton").Enabled && Get<Button>("buttonConfirmData").Enabled);
            Assert.DoesNotContain(new[] { "dataGb", "outputGb", "nextButton", "backButton", "enterButton" }, n => Get<Control>(n).Enabled);
        }

        [Fact]
        public void AddToDataAndRemoveFileBuildThePool()
        {
            // Empty files are enough here, since these steps use only the file paths.
            AddFile("a.csv", "");
            string kept = AddFile("b.csv", "");
            TreeView list = Get<TreeView>("listData");
            Assert.Equal(2, list.Nodes.Count);

            list.SelectedNode = list.Nodes[0];
            Click("buttonRemove");

            // Removing the selected first node leaves only b.csv, whose node text is the full path
            // AddFile returned.
            Assert.Equal(kept, list.Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void ConfirmLocksThePoolAndOpensDataCategories()
        {
            AddFile("a.csv", "");
            Click("buttonConfirmData");

            Assert.DoesNotContain(new[] { "listData", "filebutton", "buttonAddData", "buttonRemove", "buttonConfirmData" }, n => Get<Control>(n).Enabled);
            // Confirm clears the path label to an empty string, while going back to the pool puts
            // "*none*" back.
            Assert.Equal("", Get<Label>("filePathLabel").Text);
            Assert.True(Get<GroupBox>("dataGb").Enabled && Get<Button>("nextButton").Enabled && Get<Button>("backButton").Enabled);
        }

        [Fact]
        public void NextAndBackStepThroughThePagesAndBackToThePool()
        {
            AddFile("a.csv", "");
            Click("buttonConfirmData");
            // At least one factor has to be ticked, or Next stops with a message.
            Get<CheckBox>("box3Factor").Checked = true;
            Click("nextButton");
            Assert.True(Get<GroupBox>("outputGb").Enabled && !Get<GroupBox>("dataGb").Enabled);
            Get<RadioButton>("barRb").Checked = true;
            Click("nextButton");
            Assert.True(Get<Button>("enterButton").Enabled && !Get<GroupBox>("outputGb").Enabled);

            Click("backButton");
            Assert.True(Get<GroupBox>("outputGb").Enabled && !Get<Button>("enterButton").Enabled);
            Click("backButton");
            Assert.True(Get<GroupBox>("dataGb").Enabled && !Get<GroupBox>("outputGb").Enabled);
            Click("backButton");
            // The third Back unlocks the pool again, so files can be added or removed after a
            // Confirm.
            Assert.True(Get<TreeView>("listData").Enabled && Get<Button>("buttonConfirmData").Enabled && !Get<GroupBox>("dataGb").Enabled);
            Assert.Equal("*none*", Get<Label>("filePathLabel").Text);
        }

        [Fact]
        public void EnterWithSpreadsheetFillsOneColumnPerStateAndOneRowPerFactor()
        {
            EnterExample("spreadRb", "box1Factor", "box3Factor", "box4Factor");

            DataGridView grid = Get<DataGridView>("spreadApportionment");
            Assert.True(grid.Visible && Get<Label>("sprlbl3").Visible && Get<Button>("restartButton").Visible && Get<Button>("exitButton").Visible);
            // Columns follow the order in which states first appear across the files: AL and AK
            // from a.csv, then AZ from b.csv.
            Assert.Equal(new[] { "AL", "AK", "AZ" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // Cells are read row by row, one row per ticked factor in the order 1, 3, 4, each
            // share times 100 with two decimals, so AK's 3-factor 0.5556 is shown as "55.56".
            Assert.Equal(new[] { "10.00", "50.00", "40.00", "20.00", "55.56", "24.44", "17.50", "54.17", "28.33" },
                grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => (string)c.Value));
        }

        /// <summary>
        /// a.csv has no Payroll row, which adds nothing. AL 5/0/10 of 100/20/40 gives 1-factor 0.05
        /// and 3-factor (0.05 + 0 + 0.25) / 3 = 0.1; AK 95/20/30 gives 0.95 and 0.9.
        /// </summary>
        [Fact]
        public void EnterWithAMissingRowAndAShareUnderTenPercentShowsPlainPercentages()
        {
            AddFile("a.csv", ",AL,Total\nSales,5,5\nProperty,10,10\n");
            AddFile("b.csv", ",AK,Total\nSales,95,95\nPayroll,20,20\nProperty,30,30\n");
            Enter("spreadRb", "box1Factor", "box3Factor");

            // Only the first two rows are checked, the 1-factor and 3-factor ones for the two
            // ticked boxes.
            Assert.Equal(new[] { "5.00", "95.00", "10.00", "90.00" }, Get<DataGridView>("spreadApportionment").Rows
                .Cast<DataGridViewRow>().Take(2).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => (string)c.Value));
        }

        [Fact]
        public void EnterWithBarGraphDrawsOneSeriesPerTickedFactor()
        {
            EnterExample("barRb", "box3Factor", "box4Factor");

            Chart chart = Get<Chart>("chartApportionment");
            Assert.True(chart.Visible && !Get<DataGridView>("spreadApportionment").Visible);
            // The 1-Factor series exists even when its box is unticked, and it stays empty.
            Assert.Empty(chart.Series["1-Factor Apportionment"].Points);
            Assert.Equal(new[] { "AL", "AK", "AZ" }, chart.Series["3-Factor Apportionment"].Points.Select(p => p.AxisLabel));
            // These values come from two-decimal text such as "55.56", so they match the double
            // literals exactly, with no tolerance.
            Assert.Equal(new[] { 20.00, 55.56, 24.44 }, chart.Series["3-Factor Apportionment"].Points.Select(p => p.YValue));
            Assert.Equal(new[] { 17.50, 54.17, 28.33 }, chart.Series["4-Factor Apportionment"].Points.Select(p => p.YValue));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            EnterExample("spreadRb", "box1Factor");
            Click("exitButton");

            // Exit closes the window, so it is no longer visible, and Dispose later runs on the
            // closed form.
            Assert.False(form.Visible);
        }

        [Fact]
        public void EachStepRefusesToAdvanceWithoutAChoice()
        {
            // With an empty pool, Confirm only shows the message and leaves the pool page as it
            // was.
            Assert.Equal("Please select at least one file.", MessageFrom("buttonConfirmData"));
            Assert.True(Get<Button>("buttonConfirmData").Enabled && !Get<GroupBox>("dataGb").Enabled);

            AddFile("a.csv", "");
            Click("buttonConfirmData");
            Assert.Equal("Please select at least one data category.", MessageFrom("nextButton"));
            Assert.True(Get<GroupBox>("dataGb").Enabled && !Get<GroupBox>("outputGb").Enabled);

            Get<CheckBox>("box1Factor").Checked = true;
            Click("nextButton");
            // A ticked factor is not enough on the output page: without a chosen radio button,
            // Next refuses to go on.
            Assert.Equal("Please select an output type.", MessageFrom("nextButton"));
            Assert.True(Get<GroupBox>("outputGb").Enabled && !Get<Button>("enterButton").Enabled);
        }
    }
}
