namespace LanbeLor
{
    partial class FrmPTFS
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

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadPanel PnlContent;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadPanel PnlTop;
        private Telerik.WinControls.UI.RadPanel PnlTopButton;
        private Telerik.WinControls.UI.RadButton BtnClear;
        private Telerik.WinControls.UI.RadButton BtnDelTel;
        private Telerik.WinControls.UI.RadTextBox TxtMsg;
        private Telerik.WinControls.UI.RadButton BtnInsertMsg;
        private Telerik.WinControls.UI.RadTextBox TxtSendName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadButton BtnSendLater;
        private Telerik.WinControls.UI.RadButton BtnSendNow;
        private Telerik.WinControls.UI.RadLabel LblInfo;
        private Telerik.WinControls.UI.RadDropDownButton DDAddTel;
        private Telerik.WinControls.UI.RadMenuItem MnuInputTel;
        private Telerik.WinControls.UI.RadMenuItem MnuImport;
        private Telerik.WinControls.UI.RadMenuItem MnuFromLinker;
        private System.Windows.Forms.ListBox LBTel;
        private System.Windows.Forms.OpenFileDialog openTxtDlg;
        private System.Windows.Forms.ContextMenuStrip PopTelTB;
        private System.Windows.Forms.ToolStripMenuItem PopSelectAll;
        private System.Windows.Forms.ToolStripMenuItem PopReverse;
        private System.Windows.Forms.ToolStripMenuItem PopDelete;
        private System.Windows.Forms.ToolStripMenuItem PopDeleteAll;
        private Telerik.WinControls.UI.RadButton btn_View;
        private Telerik.WinControls.UI.RadButton btn_Count;
        private Telerik.WinControls.UI.RadButton btn_Repeat;
        private Telerik.WinControls.UI.RadButton btn_DelNum;
        private Telerik.WinControls.UI.RadCheckBox chk_longmsg;
    }
}
