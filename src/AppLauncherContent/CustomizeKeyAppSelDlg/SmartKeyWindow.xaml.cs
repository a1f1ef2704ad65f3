/*
 * Fills a list with every item of the shell's AppsFolder, showing each item's name and keeping its
 * path as the tag. Confirming with a selection records the name, path and type plus a launchable
 * path, sets the result to OK and closes the window. Without a selection nothing happens and the
 * result stays Cancel. Dispose releases the shell COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using CustomizeKeyAppSelDlgInvoker;

namespace CustomizeKeyAppSelDlg
{
    // Lists the applications installed for the user, desktop and Store (UAP) ones, from the shell's AppsFolder.
    public partial class SmartKeyWindow : Window, IDisposable
    {
        /// <summary>
        /// Late-bound Shell.Application COM object, created with the window and released by
        /// Dispose.
        /// </summary>
        private object m_shell = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application"));

        public SmartKeyWindow()
        {
            InitializeComponent();
            foreach (dynamic item in ((dynamic)m_shell).NameSpace("shell:AppsFolder").Items())
                m_list.Items.Add(new ListBoxItem { Content = (string)item.Name, Tag = (string)item.Path });
        }

        public System.Windows.Forms.DialogResult SelectApplicationResult { get; private set; } = System.Windows.Forms.DialogResult.Cancel;
        public string AppDisplayName { get; private set; }
        public string AppPath { get; private set; }
        public AppType SelectedAppType { get; private set; } = AppType.None;
        public string FullName { get; private set; }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            ListBoxItem item = m_list.SelectedItem as ListBoxItem;
            if (item == null)
                return;
            AppDisplayName = (string)item.Content;
            FullName = (string)item.Tag;
            // A Store app's Path is its AppUserModelID, Family!App
            SelectedAppType = FullName.Contains("!") ? AppType.UAP : AppType.Desktop;
            // For example, Family!App becomes shell:AppsFolder\Family!App, while a desktop path is
            // kept as is.
            AppPath = SelectedAppType == AppType.UAP ? @"shell:AppsFolder\" + FullName : FullName;
            SelectApplicationResult = AppSelectInterface.SelectAppDlgResult.SELECTAPP_OK;
            Close();
        }

        public void Dispose()
        {
            if (m_shell != null)
                Marshal.ReleaseComObject(m_shell);
            // Setting the field to null makes a second Dispose call do nothing.
            m_shell = null;
        }
    }
}
