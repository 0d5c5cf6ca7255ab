/*
 * Shows modal message boxes that all carry the same fixed caption; the version alert is one such
 * box with fixed text.
 */
using System;
using System.Windows.Forms;

namespace PriviLor
{
    public static class Alert
    {
        public static void Show(String content)
        {
            MessageBox.Show(content, "示例个人网上银行客户工具软件");
        }

        public static void EarlyVersionAlert()
        {
            Show("您的版本已过期，请下载最新客户端！");
        }
    }
}
