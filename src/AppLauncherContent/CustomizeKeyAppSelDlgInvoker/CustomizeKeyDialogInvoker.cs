/*
 * Shows either an application selector or a standard open-file dialog, owned by the current
 * foreground window, and stores the user's choice in a SelectFileInfo. Invoke picks and shows the
 * dialog and returns its result, and GetSelectedFileInfo then reads the stored choice, so the two
 * calls belong in that order on the same instance. Each Invoke replaces the stored object, and
 * exceptions are swallowed.
 */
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

        /// <summary>
        /// Only CommonFileOpen opens the file dialog; AppSelector, None and any other value fall
        /// through to the application selector.
        /// </summary>
        public System.Windows.Forms.DialogResult Invoke(CustomizeKeyDialogType type)
        {
            if (type == CustomizeKeyDialogType.CommonFileOpen)
                return InvokeCommonFileOpenDialog();

            return InvokeAppSelectorDialog();
        }      

        /// <summary>
        /// Returns null before the first Invoke; after a cancelled dialog it returns a fresh object
        /// with null strings.
        /// </summary>
        public SelectFileInfo GetSelectedFileInfo()
        {
            return _selectedFileInfo;
        }

        private System.Windows.Forms.DialogResult InvokeAppSelectorDialog()
        {
            System.Windows.Forms.DialogResult res = System.Windows.Forms.DialogResult.None;
            try
            {
                _selectedFileInfo = new SelectFileInfo();
                using (CustomizeKeyAppSelDlg.SmartKeyWindow dlg = new CustomizeKeyAppSelDlg.SmartKeyWindow())
                {
                    // Setting the foreground window as owner keeps the WPF dialog above the window
                    // the user was working in.
                    System.IntPtr owner = NativeMethods.GetForegroundWindow();
                    new System.Windows.Interop.WindowInteropHelper(dlg).Owner = owner;

                    dlg.ShowDialog();
                    res = dlg.SelectApplicationResult;
                    // Fields are filled only on a confirmed selection; only Desktop entries get
                    // IsApplication set to true.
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
            // If an exception occurs before the dialog returns, res is still None.
            return res;
        }

        private System.Windows.Forms.DialogResult InvokeCommonFileOpenDialog()
        {
            System.Windows.Forms.DialogResult res = System.Windows.Forms.DialogResult.None;
            try
            {
                _selectedFileInfo = new SelectFileInfo();
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = FileFilter;
                    // WindowWrapper lets the raw foreground handle serve as the IWin32Window owner
                    // that ShowDialog expects.
                    res = dlg.ShowDialog(new WindowWrapper(NativeMethods.GetForegroundWindow()));
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // For "C:\Tools\run.exe" the display name becomes "run.exe", while
                        // FilePath and FullName keep the full path.
                        _selectedFileInfo.DisplayName = System.IO.Path.GetFileName(dlg.FileName);
                        _selectedFileInfo.FilePath = dlg.FileName;
                        _selectedFileInfo.FullName = dlg.FileName;
                        _selectedFileInfo.Type = AppType.None;
                    }
                }
            }
            catch (Exception)
            {
            }
            return res;
        }
    }

    /// <summary>
    /// Adapts a native window handle to IWin32Window so Windows Forms dialogs can take it as their
    /// owner.
    /// </summary>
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
