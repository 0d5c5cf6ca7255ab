using System.Windows.Forms;

namespace PriviLor.Containers
{
    /// <summary>
    /// 浏览下载文件页（tp_Browser 未加入主界面）
    /// </summary>
    public class BrowseContainer : UserControl
    {
    }
}
