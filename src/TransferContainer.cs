/*
 * Shows a batch of transfer records from the shared record store in a read-only grid, and moves
 * them between the store and files. Imports from a .plz XML file (schema-validated) or an .xls
 * sheet write into Store.Current.RecordStore. Saves write the store back to a chosen or remembered
 * .plz path. Every import, delete or refresh rebinds the grid from the store's Refresh list.
 * Selection changes keep UIRecord in step with the highlighted row. A double-click hands that
 * record, or null, to the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriviLor {
    public class TransferContainer : UserControl {
        private IContainer components;
        private DataGridView dg_List;
        private DataGridViewTextBoxColumn col_Index;
        private DataGridViewTextBoxColumn col_Currency;
        private DataGridViewTextBoxColumn col_Money;
        private DataGridViewTextBoxColumn col_PayerAccount;
        private DataGridViewTextBoxColumn col_PayerName;
        private DataGridViewTextBoxColumn col_ReceiverAccount;
        private DataGridViewTextBoxColumn col_ReceiverName;
        private DataGridViewTextBoxColumn col_BankName;
        private DataGridViewTextBoxColumn col_Provience;
        private DataGridViewTextBoxColumn col_Area;
        private DataGridViewTextBoxColumn col_TransferType;
        private DataGridViewTextBoxColumn col_UsedFor;
        /// <summary>
        /// Invoked on every double-click on a data cell, with the selected record or null.
        /// </summary>
        private System.Action<Record> _selectAction;
        /// <summary>
        /// Target of a plain save; empty means none. A passing .plz import or a save-as sets it,
        /// and CleanRecordData clears it.
        /// </summary>
        private string _currentFileName = string.Empty;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.dg_List = new System.Windows.Forms.DataGridView();
            this.col_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PayerAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ReceiverAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Provience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TransferType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_UsedFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_List
            // 
            this.dg_List.AllowUserToAddRows = false;
            this.dg_List.AllowUserToDeleteRows = false;
            this.dg_List.AllowUserToOrderColumns = true;
            this.dg_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Index,
            this.col_Currency,
            this.col_Money,
            this.col_PayerAccount,
            this.col_PayerName,
            this.col_ReceiverAccount,
            this.col_ReceiverName,
            this.col_BankName,
            this.col_Provience,
            this.col_Area,
            this.col_TransferType,
            this.col_UsedFor});
            this.dg_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_List.Location = new System.Drawing.Point(0, 0);
            this.dg_List.MultiSelect = false;
            this.dg_List.Name = "dg_List";
            this.dg_List.ReadOnly = true;
            this.dg_List.RowTemplate.Height = 23;
            this.dg_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_List.ShowEditingIcon = false;
            this.dg_List.ShowRowErrors = false;
            this.dg_List.Size = new System.Drawing.Size(1135, 463);
            this.dg_List.TabIndex = 0;
            this.dg_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_List_CellDoubleClick);
            this.dg_List.SelectionChanged += new System.EventHandler(this.dg_List_SelectionChanged);
            // 
            // col_Index
            // 
            this.col_Index.DataPropertyName = "Index";
            this.col_Index.HeaderText = "序号";
            this.col_Index.Name = "col_Index";
            this.col_Index.ReadOnly = true;
            this.col_Index.Width = 60;
            // 
            // col_Currency
            // 
            this.col_Currency.DataPropertyName = "CurrencyName";
            this.col_Currency.HeaderText = "币种";
            this.col_Currency.Name = "col_Currency";
            this.col_Currency.ReadOnly = true;
            this.col_Currency.Width = 60;
            // 
            // col_Money
            // 
            this.col_Money.DataPropertyName = "DecimalAmount";
            this.col_Money.HeaderText = "金额";
            this.col_Money.Name = "col_Money";
            this.col_Money.ReadOnly = true;
            this.col_Money.Width = 80;
            // 
            // col_PayerAccount
            // 
            this.col_PayerAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_PayerAccount.DataPropertyName = "PayerAccount";
            this.col_PayerAccount.HeaderText = "付款人帐号";
            this.col_PayerAccount.Name = "col_PayerAccount";
            this.col_PayerAccount.ReadOnly = true;
            // 
            // col_PayerName
            // 
            this.col_PayerName.DataPropertyName = "PayerName";
            this.col_PayerName.HeaderText = "付款人名称";
            this.col_PayerName.Name = "col_PayerName";
            this.col_PayerName.ReadOnly = true;
            this.col_PayerName.Width = 80;
            // 
            // col_ReceiverAccount
            // 
            this.col_ReceiverAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_ReceiverAccount.DataPropertyName = "ReceiverAccount";
            this.col_ReceiverAccount.HeaderText = "收款人帐号";
            this.col_ReceiverAccount.Name = "col_ReceiverAccount";
            this.col_ReceiverAccount.ReadOnly = true;
            // 
            // col_ReceiverName
            // 
            this.col_ReceiverName.DataPropertyName = "ReceiverName";
            this.col_ReceiverName.HeaderText = "收款人名称";
            this.col_ReceiverName.Name = "col_ReceiverName";
            this.col_ReceiverName.ReadOnly = true;
            this.col_ReceiverName.Width = 80;
            // 
            // col_BankName
            // 
            this.col_BankName.DataPropertyName = "ReceiverBank";
            this.col_BankName.HeaderText = "收款帐号开户行名称";
            this.col_BankName.Name = "col_BankName";
            this.col_BankName.ReadOnly = true;
            // 
            // col_Provience
            // 
            this.col_Provience.DataPropertyName = "ReceiverProvinceName";
            this.col_Provience.HeaderText = "收款方所在省";
            this.col_Provience.Name = "col_Provience";
            this.col_Provience.ReadOnly = true;
            // 
            // col_Area
            // 
            this.col_Area.DataPropertyName = "ReceiverCity";
            this.col_Area.HeaderText = "收款方所在市县";
            this.col_Area.Name = "col_Area";
            this.col_Area.ReadOnly = true;
            // 
            // col_TransferType
            // 
            this.col_TransferType.DataPropertyName = "ReceiverAccountTypeName";
            this.col_TransferType.HeaderText = "转帐类型";
            this.col_TransferType.Name = "col_TransferType";
            this.col_TransferType.ReadOnly = true;
            // 
            // col_UsedFor
            // 
            this.col_UsedFor.DataPropertyName = "Purpose";
            this.col_UsedFor.HeaderText = "汇款用途";
            this.col_UsedFor.Name = "col_UsedFor";
            this.col_UsedFor.ReadOnly = true;
            // 
            // TransferContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg_List);
            this.Name = "TransferContainer";
            this.Size = new System.Drawing.Size(1135, 463);
            this.Load += new System.EventHandler(this.TransferContainer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The callback is stored as given, and the designer layout is built afterwards.
        /// </summary>
        public TransferContainer(System.Action<Record> selectAction) {
            _selectAction = selectAction;
            InitializeComponent();
        }


        /// <summary>
        /// Holds the bound Record of the selected row, null when no row is selected, or a fresh
        /// empty Record right after RefreshData.
        /// </summary>
        public Record UIRecord { get; set; }
        private void TransferContainer_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// 清空上次导入数据文件路径。
        /// </summary>
        public void cleanCurrentFileName() {
            _currentFileName = string.Empty;
        }

        /// <summary>
        /// 从指定文件导入
        /// </summary>
        public void ImportFromFile() {
            // Cancelling the dialog skips every branch and only refreshes the grid.
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                if (ofd.ShowDialog() == DialogResult.OK) {
                    // The extension test ignores case via ToLower, so "BATCH.PLZ" is accepted.
                    if (ofd.FileName.ToLower().EndsWith(".plz")) {
                        if (XmlValidationUtils.isWellFormedXmlFile(ofd.FileName)) {
                            // The result is read by key: "0" means import the file, "1" carries a
                            // message to show. With neither key, nothing is imported or cleared,
                            // but the grid is still refreshed.
                            System.Collections.Hashtable errorMassage = XmlValidationUtils.validate(ofd.FileName, XmlValidationUtils.BATCH_TRANSFER_ORDER_XSD);

                            if (errorMassage.ContainsKey("0")) {
                                _currentFileName = ofd.FileName;
                                Store.Current.RecordStore.Import(_currentFileName);
                            } else if (errorMassage.ContainsKey("1")) {
                                Alert.Show(errorMassage["1"].ToString());
                                // A rejected file replaces the whole record store with an empty
                                // one and forgets the current file, so the records loaded before
                                // are dropped rather than kept.
                                CleanRecordData();
                            }
                        } else {
                            // Malformed XML empties the store and forgets the current file, like a
                            // schema failure.
                            Alert.Show("文件格式错误！");
                            CleanRecordData();
                        }
                    } else {
                        Alert.Show("不是合法的指令文件,请打开正确的*.plz文件！");
                        CleanRecordData();
                    }
                }

            }
            // Runs on every path, including cancel, so the grid matches the store and the
            // selection is reset.
            RefreshData();
        }

        /// <summary>
        /// 从excel读入指令数据。
        /// </summary>
        /// <param name="pb">进度条</param>
        public void ImportFromExcel(System.Windows.Forms.ProgressBar pb, MainForm form) {
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                if (ofd.ShowDialog() == DialogResult.OK) {
                    if (ofd.FileName.ToLower().EndsWith(".xls")) {
                        // The bar is visible only while LoadFromExcel runs and reports progress
                        // into pb.
                        form.SwitchProgressBarVisible(true);
                        var recordList = ExcelUtils.LoadFromExcel(ofd.FileName, pb);
                        form.SwitchProgressBarVisible(false);
                        // The loaded list goes to the store wrapped in a TransferBatch.
                        // _currentFileName is left unchanged, so a plain save still writes to any
                        // .plz file opened before.
                        TransferBatch tb = new TransferBatch();
                        tb.TransferList = recordList;
                        Store.Current.RecordStore.ImportDataList(tb);
                    } else {
                        // The test accepts only names ending in ".xls", so "list.xlsx" lands here.
                        // Unlike the .plz path, the store is kept.
                        Alert.Show("不是合法的指令文件,请打开正确的*.xls文件！");
                    }
                }
            }
            RefreshData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete() {
            // Removes whatever UIRecord holds at this moment; the refresh then rebinds the grid
            // and resets the selection.
            Store.Current.RecordStore.Remove(UIRecord);
            RefreshData();
        }


        /// <summary>
        /// 生成文件名
        /// </summary>
        /// <returns></returns>
        private string FileNameGenerator() {
            // Local time as a 14-digit timestamp on a 24-hour clock plus "_BP", so two calls in
            // the same second give the same name.
            return DateTime.Now.ToString("yyyyMMddHHmmss") + "_BP";
        }


        /// <summary>
        /// 导出保存指令文件
        /// </summary>
        /// <param name="fileName"></param>
        public void ExportToXMLFile(string fileName) {
            // fileName only seeds the dialog. The path the user confirms becomes both the export
            // target and the remembered current file.
            using (SaveFileDialog sfd = new SaveFileDialog()) {
                sfd.AddExtension = true;
                sfd.Filter = "SZCB批量指令提交文件(*.plz)|*.plz";
                sfd.OverwritePrompt = true;
                // Starts in the folder that OptionUtils reads from the saved options.
                sfd.InitialDirectory = OptionUtils.ReadSavePath();
                sfd.FileName = fileName;

                // On cancel nothing is written, and neither _currentFileName nor the saved state
                // changes.
                if (sfd.ShowDialog() == DialogResult.OK) {
                    fileName = sfd.FileName;
                    _currentFileName = fileName;
                    Store.Current.RecordStore.Export(fileName);
                    MainForm.SetSaved();
                }
            }
        }

        /// <summary>
        /// 将数据导出至当前加载过的指令数据xml文件
        /// </summary>
        public void ExportToCurrentXMLFile() {
            //优先将数据导出当前文件夹下的原文件。
            if (_currentFileName != string.Empty && _currentFileName.Length > 0) {
                // Overwrites the remembered file without a dialog, then marks the work as saved.
                Store.Current.RecordStore.Export(_currentFileName);
                MainForm.SetSaved();
            } else//当前目录为空时，直接提示另存为。
              {
                // With no remembered file, falls back to the save-as dialog with a generated name.
                ExportToXMLFile();
            }
        }

        /// <summary>
        /// 将导出至文件
        /// </summary>
        public void ExportToXMLFile() {
            // Suggests "<timestamp>_BP.plz" in the save dialog.
            ExportToXMLFile(FileNameGenerator() + ".plz");
        }

        #region Datasource operation

        /// <summary>
        /// 刷新
        /// </summary>
        public void RefreshData() {
            this.dg_List.AutoGenerateColumns = false;
            List<Record> recordList = Store.Current.RecordStore.Refresh();
            //每次重置数据源。
            this.dg_List.DataSource = null;
            BindingSource binSource;
            // A null or empty list leaves DataSource null, so the grid shows no rows.
            if (recordList != null && recordList.Count > 0) {
                binSource = new BindingSource();
                binSource.DataSource = recordList;
                this.dg_List.DataSource = binSource;
            }
            this.dg_List.Refresh();
            this.dg_List.CancelEdit();
            // Clears the first row, which binding selects by itself. UIRecord is assigned
            // afterwards, so it ends as an empty Record whatever the selection handler set.
            if (this.dg_List.SelectedRows.Count > 0) {
                dg_List.SelectedRows[0].Selected = false;
            }
            UIRecord = new Record();
        }
        #endregion

        #region export & import execl


        /// <summary>
        /// Writes one header line of column titles, then one line per row, with fields joined by
        /// commas and values trimmed.
        /// </summary>
        private void DataGridViewToCSV(System.Windows.Forms.DataGridView dgv) {
            System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();

            save.Filter = "Execl files (*.csv)|*.csv";
            save.FilterIndex = 0;
            save.RestoreDirectory = true;
            save.CreatePrompt = true;
            save.Title = "保存为Excel文件";
            save.FileName = FileNameGenerator() + ".csv";

            if (save.ShowDialog() == DialogResult.OK) {
                System.IO.Stream myStream = save.OpenFile();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, Utility.DefaultEncoding);
                string str = "";
                try {
                    //写标题   
                    for (int i = 0; i < dgv.ColumnCount; i++) {
                        if (i > 0) {
                            str += ",";
                        }
                        str += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容   
                    for (int j = 0; j < dgv.Rows.Count; j++) {
                        string tempStr = "";
                        for (int k = 0; k < dgv.Columns.Count; k++) {
                            if (k > 0) {
                                tempStr += ",";
                            }

                            // A null cell adds nothing, so its field is empty between the commas.
                            if (dgv.Rows[j].Cells[k].Value == null) {
                                tempStr = tempStr ?? "";
                            } else if (k == 3 || k == 5) {
                                // In the designer column order, indices 3 and 5 are the payer and
                                // receiver account columns; their values get a leading tab.
                                tempStr = tempStr + '\t' + dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            } else {
                                tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }

                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();
                } catch (Exception e) {
                    MessageBox.Show(e.ToString());
                } finally {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// The grid itself is handed to ExcelUtils, so the output follows what the grid currently
        /// shows.
        /// </summary>
        private void DataGridViewToExcel(System.Windows.Forms.DataGridView dgv) {
            using (System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog()) {

                save.Filter = "Execl 2003 files (*.xls)|*.xls|Excel 2007 files (*.xlsx)|*.xlsx";
                save.FilterIndex = 0;
                save.RestoreDirectory = true;
                save.CreatePrompt = true;
                save.Title = "保存为Excel文件";
                save.FileName = FileNameGenerator() + ".xls";

                if (save.ShowDialog() == DialogResult.OK) {
                    ExcelUtils.ExportToExcel(save.FileName, dgv);
                }
            }
        }

        /// <summary>
        /// Exports the list grid through the Excel save dialog.
        /// </summary>
        public void ExportExcel() {
            DataGridViewToExcel(this.dg_List);
        }
        #endregion

        /// <summary>
        /// 列表选择项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_List_SelectionChanged(object sender, EventArgs e) {
            // MultiSelect is off and whole rows are selected, so at most one row is selected and
            // index 0 is that row.
            if (dg_List.SelectedRows.Count == 0) {
                UIRecord = null;
                return;
            }
            // The as cast yields null if the bound item is not a Record.
            UIRecord = dg_List.SelectedRows[0].DataBoundItem as Record;
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Clicks on the header row or the row-header column report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // A Record with Index zero or less goes to the callback as null, the same as having no
            // selection.
            if (UIRecord != null && UIRecord.Index > 0)
                _selectAction(UIRecord);
            else
                _selectAction(null);
        }

        /// <summary>
        /// 若文件非预期格式则清空。 
        /// </summary>
        private void CleanRecordData() {
            // Replaces the store object instead of emptying it, so the next Refresh reads an empty
            // store.
            Store.Current.RecordStore = new RecordStore();
            // A plain save must not write the emptied batch over the file opened before.
            cleanCurrentFileName();
        }

    }
}
