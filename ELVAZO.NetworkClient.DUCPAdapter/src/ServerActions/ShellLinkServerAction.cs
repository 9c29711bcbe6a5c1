/*
 * A ServerAction subtype whose only added state is a settable FileName string.
 */
namespace ELVAZO.NetworkClient.DUCPAdapter.ServerActions
{
    internal class ShellLinkServerAction : ServerAction
    {
        public ShellLinkServerAction()
        {
        }

        public string FileName { get; set; }
    }
}
