/*
 * Switches a panel between a payer page and a receiver page, driven by two toolbar buttons of
 * which the handlers keep one checked. Each page is created on its first request, docked into the
 * panel and then kept, so later clicks only toggle visibility. Loading the control shows the payer
 * page first.
 */
using System;
using System.Windows.Forms;

namespace PriviLor
{
    /// <summary>
    /// 批量转帐账号名册维护
    /// </summary>
    public partial class MaintainContainer : UserControl
    {
        #region 自动生成代码

        /// <summary>
        /// 构造函数
        /// </summary>
        public MaintainContainer()
        {
            InitializeComponent();
        }

        #endregion

        #region Event & handler

        /// <summary>
        /// 点击付款人名册
        /// </summary>
        private void tsb_Payer_Click(object sender, EventArgs e)
        {
            // Checks the clicked button and unchecks the other; clicking a button that is already
            // checked just shows its page again.
            if (tsb_Payer.CheckState != CheckState.Checked)
            {
                tsb_Payer.CheckState = CheckState.Checked;
                tsb_Receiver.CheckState = CheckState.Unchecked;
            }
            ShowPayer();
        }

        /// <summary>
        /// 点击收款人名册
        /// </summary>
        private void tsb_Receiver_Click(object sender, EventArgs e)
        {
            if (tsb_Receiver.CheckState != CheckState.Checked)
            {
                tsb_Receiver.CheckState = CheckState.Checked;
                tsb_Payer.CheckState = CheckState.Unchecked;
            }
            ShowReceiver();
        }

        /// <summary>
        /// 显示付款人名册
        /// </summary>
        private void ShowPayer()
        {
            // Each page is built once and reused; a non-null reference also means it has already
            // been added to the panel.
            if (_payer == null)
            {
                _payer = new PayerContainer();
                _payer.Visible = false;
                _payer.Dock = DockStyle.Fill;
                this.pl_Container.Controls.Add(_payer);
            }
            _payer.Visible = true;
            // The other page may not exist yet, so it is hidden only once it has been created.
            if (_receiver != null)
            {
                _receiver.Visible = false;
            }
        }

        /// <summary>
        /// 显示收款人名册
        /// </summary>
        private void ShowReceiver()
        {
            if (_receiver == null)
            {
                _receiver = new ReceiverContainer();
                _receiver.Visible = false;
                _receiver.Dock = DockStyle.Fill;
                this.pl_Container.Controls.Add(_receiver);
            }
            _receiver.Visible = true;
            if (_payer != null)
            {
                _payer.Visible = false;
            }
        }

        /// <summary>
        /// 载入批量转帐名册维护页
        /// </summary>
        private void MaintainContainer_Load(object sender, EventArgs e)
        {
            // Shows the payer page on load without changing either button's check state.
            ShowPayer();
        }
        #endregion

        #region Private field

        /// <summary>
        /// 付款人名册
        /// </summary>
        private PayerContainer _payer;

        /// <summary>
        /// 收款人名册
        /// </summary>
        private ReceiverContainer _receiver;
        #endregion
    }
}
