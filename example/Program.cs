/*
 * Parses the first argument as a dialog type, shows that dialog through the invoker and prints its
 * result, then prints the details of the chosen file.
 */
using System;
using CustomizeKeyAppSelDlgInvoker;

static class Program
{
    // Usage: Example AppSelector|CommonFileOpen
    [STAThread]
    static void Main(string[] args)
    {
        CustomizeKeyDialogInvoker invoker = new CustomizeKeyDialogInvoker();
        // Enum.Parse is case-sensitive here and throws for a name that is not a member.
        Console.WriteLine(invoker.Invoke((CustomizeKeyDialogType)Enum.Parse(typeof(CustomizeKeyDialogType), args[0])));
        SelectFileInfo info = invoker.GetSelectedFileInfo();
        Console.WriteLine("DisplayName: {0}\nFilePath: {1}\nType: {2}\nFullName: {3}\nIsApplication: {4}",
            info.DisplayName, info.FilePath, info.Type, info.FullName, info.IsApplication);
    }
}
