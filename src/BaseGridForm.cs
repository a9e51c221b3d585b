using System.Windows.Forms;

namespace LanbeLor
{
    /// <summary>
    /// 表格窗口的基类
    /// </summary>
    public class BaseGridForm : Form
    {
    }
}
