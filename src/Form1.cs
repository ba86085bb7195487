using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

namespace ITGS_Internal_Assessment
{
    public partial class Form1 : Form
    {
        private int nextCount = 0;
        private int fileCount = 0;
        private string[] files = { }; 

        public Form1()
        {
            InitializeComponent();
        }

        private void filebutton_Click(object sender, EventArgs e)
        {
            //open file dialog
            OpenFileDialog FD = new OpenFileDialog();
            FD.Filter = @"CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            if (FD.ShowDialog() == DialogResult.OK)
            {
                filePathLabel.Text = FD.FileName;
                buttonAddData.Enabled = true; //enables the add to data button
            }
        }

        private void buttonAddData_Click(object sender, EventArgs e)
        {
            string fileName = filePathLabel.Text;

            // The path comes from the label text set by the file dialog. Adding the same path
            // twice creates two nodes, and that file is then read twice.
            listData.Nodes.Add(fileName); //adds the file path to the data pool
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int fileAmount = listData.Nodes.Count;

            if(fileAmount > 0 && listData.SelectedNode != null)
            {
                listData.Nodes.Remove(listData.SelectedNode); //removes the data selected by user in the tree view
            }
        }

        private void buttonConfirmData_Click(object sender, EventArgs e)
        {
            // Files are copied in tree order. This order decides which file's headings come first
            // in allHeadings.
            fileCount = listData.Nodes.Count; //counts the files in the data pool

            if(fileCount == 0)
            {
                MessageBox.Show("Please select at least one file."); //error message asking user to select at least one file
            }
            else
            {
                // files is rebuilt on each confirm, so Back followed by a new confirm replaces the
                // earlier list.
                files = new string[fileCount];

                for (int f = 0; f < fileCount; f++)
                {
                    files[f] = listData.Nodes[f].Text; //adds all files in data pool to the files array
                }

                filebutton.Enabled = false; //prevents user from adding more files when data pool is confirmed
                buttonAddData.Enabled = false;
                buttonRemove.Enabled = false;
                listData.Enabled = false;
                filePathLabel.Text = "";
                dataGb.Enabled = true;
                nextButton.Enabled = true;
                backButton.Enabled = true;
                buttonConfirmData.Enabled = false; //disables the relevant buttons 
            }
        }

        /// <summary>
        /// nextCount tracks the wizard step: 0 is choosing data categories, 1 is choosing the
        /// output type, 2 means the Enter button is active. The step 1 check comes before the step
        /// 0 check on purpose. If the order were swapped, one click at step 0 would raise nextCount
        /// to 1 and then fall straight into the step 1 branch, skipping a page.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (spreadRb.Checked == false && barRb.Checked == false && nextCount == 1)
            {
                MessageBox.Show("Please select an output type."); //error message asking the user to select an output type 
            }
            else
            {
                if(nextCount == 1)
                {
                    outputGb.Enabled = false;
                    enterButton.Enabled = true;
                    nextCount++; //prevents the user from changing their selection of output type 
                }
            }

            if (box1Factor.Checked == false && box3Factor.Checked == false && box4Factor.Checked == false && nextCount == 0)
            {
                MessageBox.Show("Please select at least one data category."); //error asking user to select at least one data category
            }
            else
            {
                if (nextCount == 0)
                {
                    outputGb.Enabled = true;
                    dataGb.Enabled = false;
                    nextCount++;
                }
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            if(nextCount == 0)
            {
                filebutton.Enabled = true;
                listData.Enabled = true;
                filePathLabel.Text = "*none*";
                dataGb.Enabled = false;
                nextButton.Enabled = false;
                backButton.Enabled = false;
                buttonConfirmData.Enabled = true;
                buttonRemove.Enabled = true; //enables and disables the relevant buttons to the first page 
            }
            if(nextCount == 1)
            {
                outputGb.Enabled = false;
                dataGb.Enabled = true;
            }
            if (nextCount == 2)
            {
                outputGb.Enabled = true;
                enterButton.Enabled = false;
            }

            // The decrement comes after the three checks so that each check sees the step being
            // left, not the step being returned to.
            if(nextCount > 0)
            {
                nextCount--;
            }
        }

        /// <summary>
        /// Reads every confirmed file twice. The first pass collects all state headings and the
        /// grand totals. The second pass adds each state's figures into its State entry. The second
        /// pass needs the full stateList built in between.
        /// </summary>
        private void enterbutton_Click(object sender, EventArgs e)
        {

            string[] allHeadings = { };

            double totalSales = 0;
            double totalPayroll = 0;
            double totalProperty = 0; //variable to hold the total sales, property and payroll from all files

            int headingCount = 0;

            double number; //hold the result of the checker for the existance of a data type

            List<State> stateList = new List<State>(); //List to hold class States

            for (int i = 0; i < fileCount; i++)
            {
                string fileName = files.ElementAt(i);
                string[] allLines = File.ReadAllLines(fileName);

                int lines = 0;
                int posTotal = 0;

                string[] headings = { };
                string[] sales = { };
                string[] payroll = { };
                string[] property = { };

                foreach (var line in allLines)
                {
                    string[] cells = line.Split(',');

                    // The "Total" row must come before the Sales, Payroll and Property rows in a
                    // file, because it sets posTotal, which is the column those rows read their
                    // totals from. Until it is seen, posTotal stays 0.
                    if (cells.Contains("Total"))
                    {
                        posTotal = Array.IndexOf(cells, "Total");

                        var list = new List<string>(cells);
                        // List.Remove drops only the first match. Removing "Total" and one empty
                        // label cell leaves just the state codes. With the header ",AL,AK,Total"
                        // the headings become AL, AK.
                        list.Remove("Total");
                        list.Remove("");
                        headings = list.ToArray();
                        // Union keeps the first-seen order and drops repeats. A state that appears
                        // in several files therefore gets one entry, in the order it first
                        // appeared.
                        allHeadings = allHeadings.Union(headings).ToArray();
                        headingCount = allHeadings.Length;
                    }
                    if (cells.Contains("Sales"))
                    {
                        var list = new List<string>(cells); //finds line with sales in the csv file
                        list.Remove("Sales");
                        sales = list.ToArray(); //removes the sales identifier 
                        // Cells that do not parse as numbers are skipped, so they add nothing to
                        // the total and cause no exception.
                        bool isNumber = double.TryParse(cells.ElementAt(posTotal), out number); //checks whether the sales   can be parsed into a double 
                        if (isNumber)
                        {
                            totalSales = totalSales + double.Parse(cells.ElementAt(posTotal)); //adds the total sales from each file to the total sales variable
                        }
                    }
                    if (cells.Contains("Payroll"))
                    {
                        var list = new List<string>(cells);
                        list.Remove("Payroll");
                        payroll = list.ToArray();
                        bool isNumber = double.TryParse(cells.ElementAt(posTotal), out number);
                        if (isNumber)
                        {
                            totalPayroll = totalPayroll + double.Parse(cells.ElementAt(posTotal));//adds the total payroll from each file to the total payroll variable
                        }
                    }
                    if (cells.Contains("Property"))
                    {
                        var list = new List<string>(cells);
                        list.Remove("Property");
                        property = list.ToArray();
                        bool isNumber = double.TryParse(cells.ElementAt(posTotal), out number);
                        if (isNumber)
                        {
                            totalProperty = totalProperty + double.Parse(cells.ElementAt(posTotal)); //adds the total property from each file to the total property variable
                        }
                    }

                    lines++;
                }
            }

            // stateList follows the order of allHeadings. The later count-indexed arrays and the
            // grid columns rely on this same order.
            for (int i = 0; i < headingCount; i++)
            {
                State state1 = new State();
                state1.abbreviation = allHeadings.ElementAt(i); //creates an item in the list for each new state
                stateList.Add(state1);
            }



            for (int i = 0; i < fileCount; i++)
            {
                string fileName = files.ElementAt(i);
                string[] allLines = File.ReadAllLines(fileName);

                int lines = 0;
                int posTotal = 0;

                string[] headings = { };
                string[] sales = { };
                string[] payroll = { };
                string[] property = { };


                foreach (var line in allLines)
                {
                    string[] cells = line.Split(',');

                    if (cells.Contains("Total"))
                    {
                        posTotal = Array.IndexOf(cells, "Total");

                        var list = new List<string>(cells);
                        list.Remove("Total");
                        list.Remove("");
                        headings = list.ToArray();
                    }

                    if (cells.Contains("Sales"))
                    {
                        var list = new List<string>(cells);
                        list.Remove("Sales");
                        sales = list.ToArray();
                    }

                    if (cells.Contains("Payroll"))
                    {
                        var list = new List<string>(cells);
                        list.Remove("Payroll");
                        payroll = list.ToArray();
                    }

                    if (cells.Contains("Property"))
                    {
                        var list = new List<string>(cells);
                        list.Remove("Property");
                        property = list.ToArray();
                    }

                    lines++;
                }

                // Headings, sales, payroll and property line up by index because each row loses
                // only its one label cell. For ",AL,AK,Total" and "Sales,10,20,30", AL is at index
                // 0 and reads 10. States missing from this file are left unchanged.
                for (int j = 0; j < headingCount; j++)
                {
                    if (headings.Contains(allHeadings.ElementAt(j)))
                    {
                        int posState = Array.IndexOf(headings, allHeadings.ElementAt(j));

                        // Because allHeadings came from a Union, each abbreviation matches exactly
                        // one State.
                        List<State> stateSearch = stateList.FindAll(x => x.abbreviation == allHeadings.ElementAt(j));
                        State state = stateSearch.ElementAt(0);

                        bool isNumber = double.TryParse(sales.ElementAtOrDefault(posState), out number);
                        if (isNumber)
                        {
                            state.sales = state.sales + double.Parse(sales.ElementAt(posState)); //adds the sales data for the states in all files
                        }

                        isNumber = double.TryParse(payroll.ElementAtOrDefault(posState), out number);
                        if (isNumber)
                        {
                            state.payroll = state.payroll + double.Parse(payroll.ElementAt(posState)); //adds the payroll data for the states in all files
                        }

                        isNumber = double.TryParse(property.ElementAtOrDefault(posState), out number);
                        if (isNumber)
                        {
                            state.property = state.property + double.Parse(property.ElementAt(posState)); //adds the property data for the states in all files
                        }
                    }
                }
            }

            // These arrays have one slot per state. Slots for a factor that is not ticked stay
            // null, so that row shows empty cells while keeping its place.
            string[] sprlbl1Array = new string[headingCount];
            string[] sprlbl3Array = new string[headingCount]; //array to hold the 1, 3 and 4-factor data when outputted into the spreadsheet - makes it easier to output into the spreadsheet
            string[] sprlbl4Array = new string[headingCount];

            if (spreadRb.Checked)
            {
                foreach (State state in stateList)
                {
                    spreadApportionment.Columns.Add(state.abbreviation, state.abbreviation); //adds a column for each state 
                    DataGridViewColumn column = spreadApportionment.Columns[state.abbreviation];
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    spreadApportionment.Visible = true; //enables the spreadsheet output after the user clicks the enter button
                }
            }

            if (barRb.Checked)
            {
                chartApportionment.Visible = true; //enables the bar output after the user clicks the entre button
            }

            if (box1Factor.Checked)
            {
                int count = 0;
                foreach (State state in stateList)
                {
                    // The state's share of total sales. The percent sign and the space beside it are
                    // dropped from the percent text. For example, 0.1234 formats as "12.34 %" and is
                    // trimmed to "12.34".
                    state.oneFactor = (state.sales / totalSales).ToString("P"); //calculates one factor apportionment 
                    state.oneFactor = state.oneFactor.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "").Trim();
                    if (barRb.Checked)
                    {
                        chartApportionment.Series["1-Factor Apportionment"].Points.AddXY(state.abbreviation, state.oneFactor); //creates a bar for the one factor for each state 
                    }

                    if (spreadRb.Checked)
                    {
                        sprlbl1Array[count] = state.oneFactor; //adds the one factor for each state to the array, to then be outputted into the spreadsheet 
                    }
                    count++;
                }
            }

            if (box3Factor.Checked)
            {
                int count = 0;
                foreach (State state in stateList)
                {
                    // This is the plain average of the three shares. With sales 0.5, payroll 0.2
                    // and property 0.3 the result is (0.5 + 0.2 + 0.3) / 3 = 0.3333, shown as
                    // "33.33".
                    state.threeFactor = ((state.sales / totalSales + state.payroll / totalPayroll + state.property / totalProperty) / 3).ToString("P"); //calculates three factor apportionment
                    state.threeFactor = state.threeFactor.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "").Trim();
                    if (barRb.Checked)
                    {
                        chartApportionment.Series["3-Factor Apportionment"].Points.AddXY(state.abbreviation, state.threeFactor); //creates a bar for the three factor for each state 
                    }
           
                    if (spreadRb.Checked)
                    {
                        sprlbl3Array[count] = state.threeFactor; //adds the three factor for each state to the array, to then be outputted into the spreadsheet 
                    }
                    count++;
                }
            }

            if (box4Factor.Checked)
            {
                int count = 0;
                foreach (State state in stateList)
                {
                    // Sales count twice, so the divisor is 4. With the same shares, (2 × 0.5 + 0.2
                    // + 0.3) / 4 = 0.375, shown as "37.50".
                    state.fourFactor = ((2 * (state.sales / totalSales) + (state.payroll / totalPayroll) + (state.property / totalProperty)) / 4).ToString("P");//calculates four factor apportionment
                    state.fourFactor = state.fourFactor.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "").Trim();
                    if (barRb.Checked)
                    {
                        chartApportionment.Series["4-Factor Apportionment"].Points.AddXY(state.abbreviation, state.fourFactor);
                    }

                    if (spreadRb.Checked)
                    {
                        sprlbl4Array[count] = state.fourFactor; //adds the four factor for each state to the array, to then be outputted into the spreadsheet 
                    }

                    count++;
                }
            }

            if (spreadRb.Checked)
            {
                // The designer's placeholder column is removed only after the state columns exist,
                // so each row fills exactly the state columns.
                spreadApportionment.Columns.Remove(Column1);
                // Rows are always added in the order 1, 3, 4, even when some factors are not
                // ticked. This keeps each row next to its fixed sprlbl caption.
                spreadApportionment.Rows.Add(sprlbl1Array);
                spreadApportionment.Rows.Add(sprlbl3Array); //adds the data from the sprlbl arrays to the spreadsheet
                spreadApportionment.Rows.Add(sprlbl4Array);

                sprlbl1.Visible = true;
                sprlbl3.Visible = true;
                sprlbl4.Visible = true; //enables the sprlbls to provide an explantion of what each row stands for in the spreadsheet 
            }

            backButton.Enabled = false;
            nextButton.Enabled = false;
            enterButton.Enabled = false;
            filebutton.Enabled = false; //disables the unneccessary buttons 
            restartButton.Enabled = true;
            restartButton.Visible = true;
            exitButton.Enabled = true;
            exitButton.Visible = true; //enables the restart and exit buttons
        }

        private void restartButton_Click(object sender, EventArgs e)
        {
            // Restart gives a fresh form. The added grid columns, chart points and nextCount are
            // not cleared any other way.
            Application.Restart(); //restarts application
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            Application.Exit(); //closes application
        }
    }
}
