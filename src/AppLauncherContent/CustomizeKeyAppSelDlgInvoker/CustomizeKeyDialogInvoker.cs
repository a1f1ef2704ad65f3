using System;
using System.Windows;
using System.Windows.Forms;
using CustomizeKeyAppSelDlg;

namespace CustomizeKeyAppSelDlgInvoker
{
    public class CustomizeKeyDialogInvoker
    {
        private const string FileFilter = "All files (*.*)|*.*";
        private SelectFileInfo _selectedFileInfo;

        public CustomizeKeyDialogInvoker()
        {
        }

        public System.Windows.Forms.DialogResult Invoke(CustomizeKeyDialogType type)
        {
            System.Windows.Forms.DialogResult res = new System.Windows.Forms.DialogResult();

            res = InvokeAppSelectorDialog();

            return res;
        }      

        public SelectFileInfo GetSelectedFileInfo()
        {
            return _selectedFileInfo;
        }

        private System.Windows.Forms.DialogResult InvokeAppSelectorDialog()
        {
            System.Windows.Forms.DialogResult res = new System.Windows.Forms.DialogResult();
            res = System.Windows.Forms.DialogResult.None;
            try
            {
                _selectedFileInfo = new SelectFileInfo();
                using (CustomizeKeyAppSelDlg.SmartKeyWindow dlg = new CustomizeKeyAppSelDlg.SmartKeyWindow())
                {
                    System.IntPtr owner = IntPtr.Zero;
                    owner = NativeMethods.GetForegroundWindow();

                    ((System.Windows.Window)dlg).ShowDialog();
                    res = dlg.SelectApplicationResult;
                    if (dlg.SelectApplicationResult == CustomizeKeyAppSelDlg.AppSelectInterface.SelectAppDlgResult.SELECTAPP_OK)
                    {
                        _selectedFileInfo.DisplayName = dlg.AppDisplayName;
                        _selectedFileInfo.FilePath = dlg.AppPath;
                        _selectedFileInfo.Type = dlg.SelectedAppType;

                        _selectedFileInfo.FullName = dlg.FullName;

                        if (_selectedFileInfo.Type == AppType.Desktop)
                            _selectedFileInfo.IsApplication = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return res;
        }
    }

    public class WindowWrapper : IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }

        private IntPtr _hwnd;
    }
}
