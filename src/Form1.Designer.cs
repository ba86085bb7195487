namespace ITGS_Internal_Assessment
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.enterButton = new System.Windows.Forms.Button();
            this.filebutton = new System.Windows.Forms.Button();
            this.file = new System.Windows.Forms.Label();
            this.filePathLabel = new System.Windows.Forms.Label();
            this.spreadRb = new System.Windows.Forms.RadioButton();
            this.barRb = new System.Windows.Forms.RadioButton();
            this.box4Factor = new System.Windows.Forms.CheckBox();
            this.box3Factor = new System.Windows.Forms.CheckBox();
            this.box1Factor = new System.Windows.Forms.CheckBox();
            this.outputGb = new System.Windows.Forms.GroupBox();
            this.dataGb = new System.Windows.Forms.GroupBox();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.chartApportionment = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.spreadApportionment = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.restartButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.sprlbl1 = new System.Windows.Forms.Label();
            this.sprlbl3 = new System.Windows.Forms.Label();
            this.sprlbl4 = new System.Windows.Forms.Label();
            this.buttonAddData = new System.Windows.Forms.Button();
            this.listData = new System.Windows.Forms.TreeView();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonConfirmData = new System.Windows.Forms.Button();
            this.outputGb.SuspendLayout();
            this.dataGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartApportionment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadApportionment)).BeginInit();
            this.SuspendLayout();
            // 
            // enterButton
            // 
            this.enterButton.Enabled = false;
            this.enterButton.Location = new System.Drawing.Point(722, 183);
            this.enterButton.Name = "enterButton";
            this.enterButton.Size = new System.Drawing.Size(75, 23);
            this.enterButton.TabIndex = 7;
            this.enterButton.Text = "Enter";
            this.enterButton.UseVisualStyleBackColor = true;
            this.enterButton.Click += new System.EventHandler(this.enterbutton_Click);
            // 
            // filebutton
            // 
            this.filebutton.Location = new System.Drawing.Point(15, 12);
            this.filebutton.Name = "filebutton";
            this.filebutton.Size = new System.Drawing.Size(75, 23);
            this.filebutton.TabIndex = 8;
            this.filebutton.Text = "Select File";
            this.filebutton.UseVisualStyleBackColor = true;
            this.filebutton.Click += new System.EventHandler(this.filebutton_Click);
            // 
            // file
            // 
            this.file.Location = new System.Drawing.Point(13, 38);
            this.file.Name = "file";
            this.file.Size = new System.Drawing.Size(26, 13);
            this.file.TabIndex = 9;
            this.file.Text = "File:";
            // 
            // filePathLabel
            // 
            this.filePathLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filePathLabel.Location = new System.Drawing.Point(36, 38);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new System.Drawing.Size(541, 17);
            this.filePathLabel.TabIndex = 10;
            this.filePathLabel.Text = "*none*";
            // 
            // spreadRb
            // 
            this.spreadRb.AutoSize = true;
            this.spreadRb.Location = new System.Drawing.Point(6, 19);
            this.spreadRb.Name = "spreadRb";
            this.spreadRb.Size = new System.Drawing.Size(85, 17);
            this.spreadRb.TabIndex = 16;
            this.spreadRb.TabStop = true;
            this.spreadRb.Text = "Spreadsheet";
            this.spreadRb.UseVisualStyleBackColor = true;
            // 
            // barRb
            // 
            this.barRb.AutoSize = true;
            this.barRb.Location = new System.Drawing.Point(6, 42);
            this.barRb.Name = "barRb";
            this.barRb.Size = new System.Drawing.Size(73, 17);
            this.barRb.TabIndex = 17;
            this.barRb.TabStop = true;
            this.barRb.Text = "Bar Graph";
            this.barRb.UseVisualStyleBackColor = true;
            // 
            // box4Factor
            // 
            this.box4Factor.AutoSize = true;
            this.box4Factor.Location = new System.Drawing.Point(6, 66);
            this.box4Factor.Name = "box4Factor";
            this.box4Factor.Size = new System.Drawing.Size(185, 17);
            this.box4Factor.TabIndex = 19;
            this.box4Factor.Text = "4-Factor Apportionment (Sales x2)";
            this.box4Factor.UseVisualStyleBackColor = true;
            // 
            // box3Factor
            // 
            this.box3Factor.AutoSize = true;
            this.box3Factor.Location = new System.Drawing.Point(6, 43);
            this.box3Factor.Name = "box3Factor";
            this.box3Factor.Size = new System.Drawing.Size(136, 17);
            this.box3Factor.TabIndex = 20;
            this.box3Factor.Text = "3-Factor Apportionment";
            this.box3Factor.UseVisualStyleBackColor = true;
            // 
            // box1Factor
            // 
            this.box1Factor.AutoSize = true;
            this.box1Factor.Location = new System.Drawing.Point(6, 20);
            this.box1Factor.Name = "box1Factor";
            this.box1Factor.Size = new System.Drawing.Size(171, 17);
            this.box1Factor.TabIndex = 21;
            this.box1Factor.Text = "1-Factor Apportionment (Sales)";
            this.box1Factor.UseVisualStyleBackColor = true;
            // 
            // outputGb
            // 
            this.outputGb.Controls.Add(this.spreadRb);
            this.outputGb.Controls.Add(this.barRb);
            this.outputGb.Enabled = false;
            this.outputGb.Location = new System.Drawing.Point(803, 38);
            this.outputGb.Name = "outputGb";
            this.outputGb.Size = new System.Drawing.Size(100, 100);
            this.outputGb.TabIndex = 23;
            this.outputGb.TabStop = false;
            this.outputGb.Text = "Output Style";
            // 
            // dataGb
            // 
            this.dataGb.Controls.Add(this.box4Factor);
            this.dataGb.Controls.Add(this.box3Factor);
            this.dataGb.Controls.Add(this.box1Factor);
            this.dataGb.Enabled = false;
            this.dataGb.Location = new System.Drawing.Point(597, 38);
            this.dataGb.Name = "dataGb";
            this.dataGb.Size = new System.Drawing.Size(200, 100);
            this.dataGb.TabIndex = 24;
            this.dataGb.TabStop = false;
            this.dataGb.Text = "Data Categories";
            // 
            // nextButton
            // 
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(680, 154);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 25;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Enabled = false;
            this.backButton.Location = new System.Drawing.Point(761, 154);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 26;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // chartApportionment
            // 
            chartArea1.AxisX.Title = "State(s)";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Interval = 5D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
            chartArea1.AxisY.Title = "Percentage %";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.Name = "Apportionment";
            this.chartApportionment.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartApportionment.Legends.Add(legend1);
            this.chartApportionment.Location = new System.Drawing.Point(10, 232);
            this.chartApportionment.Name = "chartApportionment";
            this.chartApportionment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series1.ChartArea = "Apportionment";
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "1-Factor Apportionment";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "Apportionment";
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "3-Factor Apportionment";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series3.ChartArea = "Apportionment";
            series3.IsXValueIndexed = true;
            series3.Legend = "Legend1";
            series3.Name = "4-Factor Apportionment";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartApportionment.Series.Add(series1);
            this.chartApportionment.Series.Add(series2);
            this.chartApportionment.Series.Add(series3);
            this.chartApportionment.Size = new System.Drawing.Size(1073, 605);
            this.chartApportionment.TabIndex = 27;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "Apportionment";
            this.chartApportionment.Titles.Add(title1);
            this.chartApportionment.Visible = false;
            // 
            // spreadApportionment
            // 
            this.spreadApportionment.AllowUserToAddRows = false;
            this.spreadApportionment.AllowUserToDeleteRows = false;
            this.spreadApportionment.AllowUserToResizeColumns = false;
            this.spreadApportionment.AllowUserToResizeRows = false;
            this.spreadApportionment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.spreadApportionment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.spreadApportionment.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.spreadApportionment.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.spreadApportionment.Location = new System.Drawing.Point(10, 232);
            this.spreadApportionment.MultiSelect = false;
            this.spreadApportionment.Name = "spreadApportionment";
            this.spreadApportionment.ReadOnly = true;
            this.spreadApportionment.RowHeadersWidth = 50;
            this.spreadApportionment.RowTemplate.ReadOnly = true;
            this.spreadApportionment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.spreadApportionment.ShowCellToolTips = false;
            this.spreadApportionment.Size = new System.Drawing.Size(1073, 145);
            this.spreadApportionment.TabIndex = 28;
            this.spreadApportionment.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // restartButton
            // 
            this.restartButton.BackColor = System.Drawing.Color.DarkGreen;
            this.restartButton.Enabled = false;
            this.restartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restartButton.ForeColor = System.Drawing.Color.White;
            this.restartButton.Location = new System.Drawing.Point(946, 38);
            this.restartButton.Name = "restartButton";
            this.restartButton.Size = new System.Drawing.Size(90, 76);
            this.restartButton.TabIndex = 29;
            this.restartButton.Text = "Restart";
            this.restartButton.UseVisualStyleBackColor = false;
            this.restartButton.Visible = false;
            this.restartButton.Click += new System.EventHandler(this.restartButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.BackColor = System.Drawing.Color.Maroon;
            this.exitButton.Enabled = false;
            this.exitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exitButton.ForeColor = System.Drawing.Color.White;
            this.exitButton.Location = new System.Drawing.Point(946, 120);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(90, 76);
            this.exitButton.TabIndex = 30;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = false;
            this.exitButton.Visible = false;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // sprlbl1
            // 
            this.sprlbl1.AutoSize = true;
            this.sprlbl1.BackColor = System.Drawing.Color.Transparent;
            this.sprlbl1.Location = new System.Drawing.Point(12, 256);
            this.sprlbl1.Name = "sprlbl1";
            this.sprlbl1.Size = new System.Drawing.Size(46, 13);
            this.sprlbl1.TabIndex = 31;
            this.sprlbl1.Text = "1-Factor";
            this.sprlbl1.Visible = false;
            // 
            // sprlbl3
            // 
            this.sprlbl3.AutoSize = true;
            this.sprlbl3.BackColor = System.Drawing.Color.Transparent;
            this.sprlbl3.Location = new System.Drawing.Point(12, 278);
            this.sprlbl3.Name = "sprlbl3";
            this.sprlbl3.Size = new System.Drawing.Size(46, 13);
            this.sprlbl3.TabIndex = 32;
            this.sprlbl3.Text = "3-Factor";
            this.sprlbl3.Visible = false;
            // 
            // sprlbl4
            // 
            this.sprlbl4.AutoSize = true;
            this.sprlbl4.BackColor = System.Drawing.Color.Transparent;
            this.sprlbl4.Location = new System.Drawing.Point(12, 300);
            this.sprlbl4.Name = "sprlbl4";
            this.sprlbl4.Size = new System.Drawing.Size(46, 13);
            this.sprlbl4.TabIndex = 33;
            this.sprlbl4.Text = "4-Factor";
            this.sprlbl4.Visible = false;
            // 
            // buttonAddData
            // 
            this.buttonAddData.Enabled = false;
            this.buttonAddData.Location = new System.Drawing.Point(16, 58);
            this.buttonAddData.Name = "buttonAddData";
            this.buttonAddData.Size = new System.Drawing.Size(75, 23);
            this.buttonAddData.TabIndex = 34;
            this.buttonAddData.Text = "Add to Data";
            this.buttonAddData.UseVisualStyleBackColor = true;
            this.buttonAddData.Click += new System.EventHandler(this.buttonAddData_Click);
            // 
            // listData
            // 
            this.listData.Location = new System.Drawing.Point(16, 90);
            this.listData.Name = "listData";
            this.listData.Size = new System.Drawing.Size(387, 94);
            this.listData.TabIndex = 35;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(15, 190);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 36;
            this.buttonRemove.Text = "Remove File";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonConfirmData
            // 
            this.buttonConfirmData.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.buttonConfirmData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfirmData.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmData.Location = new System.Drawing.Point(462, 74);
            this.buttonConfirmData.Name = "buttonConfirmData";
            this.buttonConfirmData.Size = new System.Drawing.Size(80, 75);
            this.buttonConfirmData.TabIndex = 37;
            this.buttonConfirmData.Text = "Confirm Data Pool";
            this.buttonConfirmData.UseVisualStyleBackColor = false;
            this.buttonConfirmData.Click += new System.EventHandler(this.buttonConfirmData_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 849);
            this.Controls.Add(this.buttonConfirmData);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.listData);
            this.Controls.Add(this.buttonAddData);
            this.Controls.Add(this.sprlbl4);
            this.Controls.Add(this.sprlbl3);
            this.Controls.Add(this.sprlbl1);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.restartButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.dataGb);
            this.Controls.Add(this.outputGb);
            this.Controls.Add(this.filePathLabel);
            this.Controls.Add(this.file);
            this.Controls.Add(this.filebutton);
            this.Controls.Add(this.enterButton);
            this.Controls.Add(this.spreadApportionment);
            this.Controls.Add(this.chartApportionment);
            this.Name = "Form1";
            this.Text = "Apportionment Calculator";
            this.outputGb.ResumeLayout(false);
            this.outputGb.PerformLayout();
            this.dataGb.ResumeLayout(false);
            this.dataGb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartApportionment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadApportionment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button enterButton;
        private System.Windows.Forms.Button filebutton;
        private System.Windows.Forms.Label file;
        private System.Windows.Forms.Label filePathLabel;
        private System.Windows.Forms.RadioButton spreadRb;
        private System.Windows.Forms.RadioButton barRb;
        private System.Windows.Forms.CheckBox box4Factor;
        private System.Windows.Forms.CheckBox box3Factor;
        private System.Windows.Forms.CheckBox box1Factor;
        private System.Windows.Forms.GroupBox outputGb;
        private System.Windows.Forms.GroupBox dataGb;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartApportionment;
        private System.Windows.Forms.Button restartButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Label sprlbl1;
        private System.Windows.Forms.Label sprlbl3;
        private System.Windows.Forms.Label sprlbl4;
        private System.Windows.Forms.DataGridView spreadApportionment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Button buttonAddData;
        private System.Windows.Forms.TreeView listData;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonConfirmData;
    }
}
