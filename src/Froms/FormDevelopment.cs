/*
 * A Windows Forms developer screen with two tabs: a log viewer and a page of test buttons. On the
 * log tab, a month calendar and two date pickers keep each other in step. Refresh loads log
 * entries for the chosen date range and the checked log types into a grid, showing a progress bar
 * while it does so. The API tab's buttons open an assembly dialog, read a ZPL template file and
 * write its lines to the console, or build ZPL data and print it. InitializeComponent must run
 * before InitGUI, because InitGUI fills and wires the controls that it creates.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;

namespace TraceabilityProduct.Froms
{
    public class FormDevelopment : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance: the last column is fitted only on the first
        /// refresh in the process, even if the form is opened again.
        /// </summary>
        static bool initOneTime = false;
        public FormDevelopment()
        {
            InitializeComponent();
            InitGUI();
        }
        void InitGUI()
        {
            // Fills the checked list with every LogType name, all unchecked; the list control
            // itself is later passed to GetLogList.
            string[] nameLog = Enum.GetNames(typeof(LogType));
            for(int i = 0; i < nameLog.Length; i ++)
            {
                cblSelLog.Items.Add(nameLog[i]);
            }
            RefreshButton.Click += RefreshButton_Click;
            // Does an initial load while the form is being built, before the date handlers are
            // attached, so it uses the pickers' default values.
            RefreshButton.PerformClick();

            cl_DateSelector.DateChanged += Cl_DateSelector_DateChanged;
            dp_startDate.ValueChanged +=  Dp_ValueChanged;
            dp_endDate.ValueChanged += Dp_ValueChanged;
        }

        /// <summary>
        /// Picks the target by the control's Name string, so renaming either picker silently stops
        /// its calendar update.
        /// </summary>
        void Dp_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker curObj = (sender as DateTimePicker);
            switch(curObj.Name)
            {
                case "dp_startDate":
                {
                    cl_DateSelector.SelectionStart = dp_startDate.Value;
                    break;
                }
                case "dp_endDate":
                {
                    cl_DateSelector.SelectionEnd = dp_endDate.Value;
                    break;
                }
            }
        }
        /// <summary>
        /// Copies the calendar's whole selection back into both pickers, so that picking a range on
        /// the calendar sets both ends.
        /// </summary>
        void Cl_DateSelector_DateChanged(object sender, DateRangeEventArgs e)
        {
            dp_startDate.Value = cl_DateSelector.SelectionStart;
            dp_endDate.Value = cl_DateSelector.SelectionEnd;
        }

        void RefreshButton_Click(object sender, EventArgs e)
        {
            MyParam.pbar.Show();
            dg_Log.DataSource = MyLog.GetLogList(dp_startDate.Value, dp_endDate.Value, cblSelLog);
            if(!initOneTime)
            {
                initOneTime = true;
                int fixWidth = 0;
                // Sums all but the last column; with four 100-wide columns and an 827-wide
                // grid, the last becomes 827 - 300 = 527.
                for (int i =0; i < dg_Log.Columns.Count - 1; i ++) fixWidth += dg_Log.Columns[i].Width;
                dg_Log.Columns[dg_Log.Columns.Count - 1].Width = dg_Log.Width - fixWidth;
            }
            // Bumps the shared progress bar by one step just before hiding it.
            MyParam.pbar.pBar.Value += 1;
            MyParam.pbar.Hide();
        }


        private void btnAddAssy_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it closes; its data is read only when the
            // result is OK.
            using(DialogAssy dialog = new DialogAssy(SQLTable.TABLE_WEB_ASSY))
            {
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    dialog.MyData.PrintInfor();
                    Console.WriteLine(dialog.MyData.ToString());
                }
            }
        }

        private void ConvertZPLButton_Click(object sender, EventArgs e)
        {
            string file = MyParam.parameter.common_param.zpl_template_file;
            string content = "";
            using(StreamReader sr = File.OpenText(file))
            {
                string xs = sr.ReadToEnd();
                // Splitting on the '\r' and '\n' characters with RemoveEmptyEntries drops blank
                // lines, so the indexes count only non-empty lines, and fewer than four of them
                // throws on the lines[3] access.
                string[] lines = xs.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                Console.WriteLine(string.Format("lines = {0}", lines));
                string[] val1 = lines[1].Split(',');
                string[] val2 = lines[2].Split(',');
                string[] val3 = lines[3].Split(',');
                content = string.Join("\n", lines);
                
                Console.WriteLine("lineData = " + content);
                sr.Close();
            }
        }

        private void GenZPLButton_Click(object sender, EventArgs e)
        {
            // Builds label data from fixed arguments, logs it, then sends it to the printer.
            string data = MyLib.PrepareZPLData("main1", "front1");
            Console.WriteLine(data);
            MyLib.ZPLPrint(data);
        }

        #region DESIGNER CODE
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddAssy = new System.Windows.Forms.Button();
            this.GenZPL = new System.Windows.Forms.Button();
            this.ConvertZPLButton = new System.Windows.Forms.Button();
            this.btnDelAssy = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSaveParam = new System.Windows.Forms.Button();
            this.btnLoadParam = new System.Windows.Forms.Button();
            this.btnJsonSerialize = new System.Windows.Forms.Button();
            this.btnDeserializes = new System.Windows.Forms.Button();
            this.tabControlDev = new System.Windows.Forms.TabControl();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.tabPageAPI = new System.Windows.Forms.TabPage();
            this.cl_DateSelector = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dp_endDate = new System.Windows.Forms.DateTimePicker();
            this.dp_startDate = new System.Windows.Forms.DateTimePicker();
            this.cblSelLog = new System.Windows.Forms.CheckedListBox();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.dg_Log = new System.Windows.Forms.DataGridView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControlDev.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageAPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Log)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddAssy);
            this.panel1.Controls.Add(this.GenZPL);
            this.panel1.Controls.Add(this.ConvertZPLButton);
            this.panel1.Controls.Add(this.btnDelAssy);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(108, 222);
            this.panel1.TabIndex = 2;
            // 
            // btnAddAssy
            // 
            this.btnAddAssy.Location = new System.Drawing.Point(3, 9);
            this.btnAddAssy.Name = "btnAddAssy";
            this.btnAddAssy.Size = new System.Drawing.Size(85, 23);
            this.btnAddAssy.TabIndex = 4;
            this.btnAddAssy.Text = "Add Assy";
            this.btnAddAssy.UseVisualStyleBackColor = true;
            this.btnAddAssy.Click += new System.EventHandler(this.btnAddAssy_Click);
            // 
            // GenZPL
            // 
            this.GenZPL.Location = new System.Drawing.Point(3, 96);
            this.GenZPL.Name = "GenZPL";
            this.GenZPL.Size = new System.Drawing.Size(85, 23);
            this.GenZPL.TabIndex = 5;
            this.GenZPL.Text = "genZPL";
            this.GenZPL.UseVisualStyleBackColor = true;
            this.GenZPL.Click += new System.EventHandler(this.GenZPLButton_Click);
            // 
            // ConvertZPLButton
            // 
            this.ConvertZPLButton.Location = new System.Drawing.Point(3, 67);
            this.ConvertZPLButton.Name = "ConvertZPLButton";
            this.ConvertZPLButton.Size = new System.Drawing.Size(85, 23);
            this.ConvertZPLButton.TabIndex = 5;
            this.ConvertZPLButton.Text = "ConvertZPL";
            this.ConvertZPLButton.UseVisualStyleBackColor = true;
            this.ConvertZPLButton.Click += new System.EventHandler(this.ConvertZPLButton_Click);
            // 
            // btnDelAssy
            // 
            this.btnDelAssy.Location = new System.Drawing.Point(3, 38);
            this.btnDelAssy.Name = "btnDelAssy";
            this.btnDelAssy.Size = new System.Drawing.Size(85, 23);
            this.btnDelAssy.TabIndex = 5;
            this.btnDelAssy.Text = "Del Assy";
            this.btnDelAssy.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSaveParam);
            this.panel4.Controls.Add(this.btnLoadParam);
            this.panel4.Controls.Add(this.btnJsonSerialize);
            this.panel4.Controls.Add(this.btnDeserializes);
            this.panel4.Location = new System.Drawing.Point(120, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(108, 222);
            this.panel4.TabIndex = 5;
            // 
            // btnSaveParam
            // 
            this.btnSaveParam.Location = new System.Drawing.Point(12, 156);
            this.btnSaveParam.Name = "btnSaveParam";
            this.btnSaveParam.Size = new System.Drawing.Size(85, 23);
            this.btnSaveParam.TabIndex = 5;
            this.btnSaveParam.Text = "Save";
            this.btnSaveParam.UseVisualStyleBackColor = true;
            // 
            // btnLoadParam
            // 
            this.btnLoadParam.Location = new System.Drawing.Point(12, 185);
            this.btnLoadParam.Name = "btnLoadParam";
            this.btnLoadParam.Size = new System.Drawing.Size(85, 23);
            this.btnLoadParam.TabIndex = 6;
            this.btnLoadParam.Text = "Load";
            this.btnLoadParam.UseVisualStyleBackColor = true;
            // 
            // btnJsonSerialize
            // 
            this.btnJsonSerialize.Location = new System.Drawing.Point(12, 12);
            this.btnJsonSerialize.Name = "btnJsonSerialize";
            this.btnJsonSerialize.Size = new System.Drawing.Size(85, 23);
            this.btnJsonSerialize.TabIndex = 0;
            this.btnJsonSerialize.Text = "Serializes";
            this.btnJsonSerialize.UseVisualStyleBackColor = true;
            // 
            // btnDeserializes
            // 
            this.btnDeserializes.Location = new System.Drawing.Point(12, 41);
            this.btnDeserializes.Name = "btnDeserializes";
            this.btnDeserializes.Size = new System.Drawing.Size(85, 23);
            this.btnDeserializes.TabIndex = 1;
            this.btnDeserializes.Text = "Deserialize";
            this.btnDeserializes.UseVisualStyleBackColor = true;
            // 
            // tabControlDev
            // 
            this.tabControlDev.Controls.Add(this.tabPageLog);
            this.tabControlDev.Controls.Add(this.tabPageAPI);
            this.tabControlDev.Dock = DockStyle.Fill;
            this.tabControlDev.ItemSize = new Size(100,60);
            this.tabControlDev.Location = new Point(0,0);
            this.tabControlDev.Name = "tabControlDev";
            this.tabControlDev.SelectedIndex = 0;
            this.tabControlDev.Size = new Size(861,727);
            this.tabControlDev.SizeMode = TabSizeMode.Fixed;
            this.tabControlDev.TabIndex = 6;
            // 
            // tabPageLog
            // 
            this.tabPageLog.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLog.Controls.Add(this.panel2);
            this.tabPageLog.Controls.Add(this.panelTop);
            this.tabPageLog.Location = new System.Drawing.Point(4, 64);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(853, 659);
            this.tabPageLog.TabIndex = 0;
            this.tabPageLog.Text = "Log";
            // 
            // tabPageAPI
            // 
            this.tabPageAPI.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAPI.Controls.Add(this.panel1);
            this.tabPageAPI.Controls.Add(this.panel4);
            this.tabPageAPI.Location = new System.Drawing.Point(4, 64);
            this.tabPageAPI.Name = "tabPageAPI";
            this.tabPageAPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAPI.Size = new System.Drawing.Size(853, 659);
            this.tabPageAPI.TabIndex = 1;
            this.tabPageAPI.Text = "API";
            // 
            // cl_DateSelector
            // 
            this.cl_DateSelector.Location = new System.Drawing.Point(8, 7);
            this.cl_DateSelector.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cl_DateSelector.MaxSelectionCount = 32767;
            this.cl_DateSelector.Name = "cl_DateSelector";
            this.cl_DateSelector.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "End";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Start";
            // 
            // dp_endDate
            // 
            this.dp_endDate.Location = new System.Drawing.Point(303, 33);
            this.dp_endDate.Name = "dp_endDate";
            this.dp_endDate.Size = new System.Drawing.Size(173, 20);
            this.dp_endDate.TabIndex = 3;
            // 
            // dp_startDate
            // 
            this.dp_startDate.Location = new System.Drawing.Point(303, 7);
            this.dp_startDate.Name = "dp_startDate";
            this.dp_startDate.Size = new System.Drawing.Size(173, 20);
            this.dp_startDate.TabIndex = 4;
            // 
            // cblSelLog
            // 
            this.cblSelLog.FormattingEnabled = true;
            this.cblSelLog.Location = new System.Drawing.Point(303, 60);
            this.cblSelLog.Name = "cblSelLog";
            this.cblSelLog.Size = new System.Drawing.Size(173, 109);
            this.cblSelLog.TabIndex = 7;
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(8, 179);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(227, 40);
            this.RefreshButton.TabIndex = 8;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            // 
            // dg_Log
            // 
            this.dg_Log.AllowUserToAddRows = false;
            this.dg_Log.AllowUserToDeleteRows = false;
            this.dg_Log.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg_Log.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Log.Location = new System.Drawing.Point(10, 10);
            this.dg_Log.Name = "dg_Log";
            this.dg_Log.Size = new System.Drawing.Size(827, 390);
            this.dg_Log.TabIndex = 9;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cl_DateSelector);
            this.panelTop.Controls.Add(this.dp_startDate);
            this.panelTop.Controls.Add(this.RefreshButton);
            this.panelTop.Controls.Add(this.dp_endDate);
            this.panelTop.Controls.Add(this.cblSelLog);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(847, 243);
            this.panelTop.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dg_Log);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 246);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(847, 410);
            this.panel2.TabIndex = 11;
            //
            // FormDevelopment
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 727);
            this.Controls.Add(this.tabControlDev);
            this.Name = "FormDevelopment";
            this.Text = "Development";
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabControlDev.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageAPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Log)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Panel panel1;
        private Panel panel4;
        private Button btnJsonSerialize;
        private Button btnDeserializes;
        private Button btnSaveParam;
        private Button btnLoadParam;
        private Button btnAddAssy;
        private Button btnDelAssy;
        Button ConvertZPLButton;
        private Button GenZPL;
        private TabControl tabControlDev;
        private TabPage tabPageLog;
        private TabPage tabPageAPI;
        MonthCalendar cl_DateSelector;
        private Panel panel2;
        DataGridView dg_Log;
        Panel panelTop;
        DateTimePicker dp_startDate;
        Button RefreshButton;
        DateTimePicker dp_endDate;
        CheckedListBox cblSelLog;
        Label label1;
        Label label2;
        private System.ComponentModel.IContainer components = null;
    }
}
