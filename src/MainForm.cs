/*
 * Hosts the main batch-transfer window and routes toolbar and menu commands to a TransferContainer
 * that holds the working record list. The form creates that container once on Load, after
 * initialising the shared Store. Each command that changes records then calls RefreshData, which
 * redraws the container and rewrites the status-bar totals from Store.Current.RecordStore. A
 * process-wide IsSaved flag is read when the form closes to decide whether to prompt for saving.
 * Switching tabs shows or hides the transfer-specific menus, toolbar buttons and status strip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriviLor.Dialogs;
using PriviLor.Containers;
using PriviLor.Helper;

namespace PriviLor
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Static, so any code can mark the record list dirty or clean through SetSaved and
        /// SetUnSaved; MainForm_Closing reads it to decide whether to prompt.
        /// </summary>
        public static bool IsSaved = true;

        /// <summary>
        /// Write-only; each assignment replaces the text of the status label that RefreshData fills
        /// with the totals line.
        /// </summary>
        public string Info 
        {
            set { sl_Status.Text = value; } 
        }


        public static void SetSaved()
        {
            IsSaved = true;
        }

        public static void SetUnSaved()
        {
            IsSaved = false;
        }



        private void AlertBox(string content)
        {
            MessageBox.Show(content, "示例银行个个网上银行客户工具软件");
        }

        /// <summary>
        /// Created once by ShowTransfer during MainForm_Load; the toolbar and menu handlers
        /// dereference it, so they rely on Load having run first.
        /// </summary>
        private TransferContainer _transfer;
        
        private OrderDetail _detail;

        private Option _option;

        private AboutInfo _aboutInfo;




        public MainForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region EventHandler For ToolBar_Button

        //New
        private void tsb_New_Click(object sender, EventArgs e)
        {
            // Replaces the shared record store with an empty one and clears the remembered file
            // name, so a later plain Save no longer targets the previous file.
            Store.Current.RecordStore = new RecordStore();
            _transfer.cleanCurrentFileName();
            RefreshData();
        }

        //Open
        private void tsb_Open_Click(object sender, EventArgs e)
        {
            _transfer.ImportFromFile();
            RefreshData();
        }

        //Save
        private void tsb_Save_ButtonClick(object sender, EventArgs e)
        {
            _transfer.ExportToCurrentXMLFile();
        }

        //SaveAs
        private void tsb_SaveAs_Click(object sender, EventArgs e)
        {
            _transfer.ExportToXMLFile();
        }

        //Import
        private void tsb_Import_Click(object sender, EventArgs e)
        {
            _transfer.ImportFromExcel(progressBar, this);
            RefreshData();
        }

        /// <summary>
        /// Swaps the reading label and progress bar in for the two status labels, since they sit
        /// over the same strip at the bottom of the form; false restores the labels.
        /// </summary>
        public void SwitchProgressBarVisible(bool isVisible)
        {
            progressBar.Visible = isVisible;
            lb_reading.Visible = isVisible;
            sl_Status.Visible = !isVisible;
            bl_Status.Visible = !isVisible;
        }

        //Export
        private void tsb_Export_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("下面的操作将会把文件存为格式化文本文件，请使用Excel等工具打印！"
                    , "保存打印文件"
                    , MessageBoxButtons.OKCancel
                , MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                _transfer.ExportExcel();
            }
            
        }

        //Setting
        private void tsb_Option_Click(object sender, EventArgs e)
        {
            _option = new Option();
            _option.ShowDialog();
        }

        //Add
        private void tsb_Add_Click(object sender, EventArgs e)
        {
            ShowDetailForAdd(null);
        }

        //Edit
        private void tsb_Edit_Click(object sender, EventArgs e)
        {
            // UIRecord is the row currently selected in the transfer container; null means nothing
            // is selected, so the detail form is not opened.
            if(_transfer.UIRecord == null)
            {
                AlertBox("请选择一条欲修改的批量转账指令");
                return;
            }
            ShowDetail(_transfer.UIRecord);
        }

        //Delete
        private void tsb_Delete_Click(object sender, EventArgs e)
        {
            // A record whose Index is 0 is refused here just like having no selection at all.
            if (_transfer.UIRecord == null || _transfer.UIRecord.Index == 0)
            {
                AlertBox("请选择欲删除的批量转账指令");
                return;
            }

            if (MessageBox.Show("确认删除", "删除指令", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                _transfer.Delete();
                RefreshData();
            }

        }

        //Info About
        private void tsb_About_Click(object sender, EventArgs e)
        {
            _aboutInfo = new AboutInfo();
            _aboutInfo.ShowDialog();
        }


        #endregion EventHandler For ToolBar_Button

        #region EventHandler For Menu_Button


        //First loaded
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The shared store must be initialised before ShowTransfer builds the container that
            // reads it.
            Store.Current.Initinal();
            
            ShowTransfer();
        }

        /// <summary>
        /// 刷新StatusBar
        /// </summary>
        private void RefreshData()
        {
            _transfer.RefreshData();

            // Fills the status bar from the store, for example three records totalling 1500 show
            // as total amount 1500 and count 3; the business type and currency are fixed text.
            Info = String.Format("总计信息： {0}           币种： {1}           总金额： {2}           总笔数：  {3}",
                 "批量转账", "人民币", Store.Current.RecordStore.TotalAmount(), Store.Current.RecordStore.Count());
        }

        private void ShowTransfer()
        {
            // The null check makes this run only once, so repeated calls never add a second
            // container to the transfer tab.
            if (_transfer == null)
            {
                _transfer = new TransferContainer(ShowDetail);
                // The container is hidden while it is docked and added, then shown, so it appears
                // at its final filled size.
                _transfer.Visible = false;
                _transfer.Dock = DockStyle.Fill;
                tp_Transfer.Controls.Add(_transfer);
                _transfer.Visible = true;
            }
        }

        private void ShowDetail(Record record)
        {
            // Opens a modeless detail window that gets RefreshData as a callback; the record is
            // assigned after Show, so it is loaded into a form that is already visible.
            _detail = new OrderDetail(RefreshData);
            _detail.Show();
            _detail.UIRecord = record;
        }

        private void ShowDetailForAdd(Record record)
        {
            // Modal variant for adding: no record is bound, and the four flags passed to
            // disableButton set which of the detail form's buttons are enabled.
            _detail = new OrderDetail(RefreshData);
            _detail.disableButton(true, false, false,true);
            _detail.UIRecord = null;
            _detail.ShowDialog();
        }

        #region EventHandler For Msh_File_Click

        //Close
        private void tsm_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Open
        private void tsm_Open_Click(object sender, EventArgs e)
        {
            _transfer.ImportFromFile();
            RefreshData();
        }

        //New
        private void tsm_New_Click(object sender, EventArgs e)
        {
            tsb_New_Click(sender, e);
        }
        #endregion EventHandler for Msh_File_Click
        #region EventHandler for Msh_Help_Click

        private void tsm_About_Click(object sender, EventArgs e)
        {
            tsb_About_Click(sender, e);
        }
        #endregion EventHandler For Msh_Help_Click

        #region EventHandler for Msh_OrderManager_Click

        private void tsm_AddOrder_Click(object sender, EventArgs e)
        {
            tsb_Add_Click(sender, e);
        }

        private void tsm_EditOrder_Click(object sender, EventArgs e)
        {
            tsb_Edit_Click(sender, e);
        }

        private void tsm_DeleteOrder_Click(object sender, EventArgs e)
        {
            tsb_Delete_Click(sender, e);
        }
        #endregion EventHandler for Msh_OrderManager_Click

        #endregion EventHandler For Menu_Button

        /// <summary>
        /// 菜单项有效性
        /// </summary>
        private void DisableTransferOption()
        {
            // Used when the maintenance tab is selected: hides every transfer command and the
            // status strip, leaving only the File close item and the settings and about buttons.
            tsm_OrderHandler.Visible = false;

            tsb_New.Visible = false;
            tsb_Open.Visible = false;
            tsb_Save.Visible = false;
            tsb_SaveAs.Visible = false;
            tsb_Import.Visible = false;
            tsb_Export.Visible = false;
            tsb_Add.Visible = false;
            tsb_Edit.Visible = false;
            tsb_Delete.Visible = false;

            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator3.Visible = false;
            tsb_DeleteForBrowse.Visible = false;

            tsm_Open.Visible = false;
            tsm_New.Visible = false;

            statusStrip1.Visible = false;
        }

        private void EnableTransferOption()
        {
            tsm_OrderHandler.Visible = true;

            tsb_New.Visible = true;
            tsb_Open.Visible = true;
            tsb_Save.Visible = true;
            tsb_SaveAs.Visible = true;
            tsb_Import.Visible = true;
            tsb_Export.Visible = true;
            tsb_Add.Visible = true;
            tsb_Edit.Visible = true;
            tsb_Delete.Visible = true;

            toolStripSeparator1.Visible = true;
            toolStripSeparator2.Visible = true;
            toolStripSeparator3.Visible = true;
            // The browse-only delete button stays hidden on the transfer tab as well.
            tsb_DeleteForBrowse.Visible = false;


            tsm_Open.Visible = true;
            tsm_New.Visible = true;

            statusStrip1.Visible = true;
        }

        private void EnableBrowseOption()
        {
            tsb_DeleteForBrowse.Visible = true;
        }

        private void tc_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tc_Main holds only the transfer page at index 0 and the maintenance page at index 1;
            // any other index leaves the toolbar as it is.
            switch (tc_Main.SelectedIndex)
            {
                case 0:
                    EnableTransferOption();
                    break;
                case 1:
                    DisableTransferOption();
                    break;
                
            }
        }

        private void bc_Container_Load(object sender, EventArgs e)
        {
        }

        private void MainForm_Closing(object sender, FormClosingEventArgs e)
        {
            // When IsSaved is true the close goes ahead without a prompt.
            if (!IsSaved)
            {
                DialogResult result = MessageBox.Show("批量转账指令列表已经改变，需要保存吗？"
                          , "保存指令列表"
                          , MessageBoxButtons.YesNoCancel
                          , MessageBoxIcon.Question);

                if (DialogResult.Yes == result)
                {
                    // Saves to the current XML file, then removes this handler before
                    // Application.Exit so the close that Exit raises does not show the prompt a
                    // second time.
                    _transfer.ExportToCurrentXMLFile();
                    this.FormClosing -= MainForm_Closing;
                    Application.Exit();
                }
                else if (DialogResult.No == result)
                {
                    this.FormClosing -= MainForm_Closing;
                    Application.Exit();
                }
                else
                {
                    // Cancel keeps the window open and leaves IsSaved false, so the next close
                    // attempt prompts again.
                    e.Cancel = true;
                }
            }



        }


    }
}
