/*
 * Chooses which picker Invoke shows; only CommonFileOpen changes the choice.
 */
namespace CustomizeKeyAppSelDlgInvoker
{
    public enum CustomizeKeyDialogType
    {
        AppSelector,
        CommonFileOpen,

        None
    }
}
