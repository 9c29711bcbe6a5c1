namespace ELVAZO.NetworkClient.DUCPAdapter.ServerActions
{
    /// <summary>
    /// Base of the actions the adapter carries to the server; each derived action adds its own data.
    /// </summary>
    internal abstract class ServerAction
    {
    }
}
