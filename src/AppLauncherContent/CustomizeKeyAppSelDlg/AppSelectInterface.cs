/*
 * Names the dialog result that signals an application was chosen.
 */
namespace CustomizeKeyAppSelDlg.AppSelectInterface
{
    public static class SelectAppDlgResult
    {
        public const System.Windows.Forms.DialogResult SELECTAPP_OK = System.Windows.Forms.DialogResult.OK;
    }
}
