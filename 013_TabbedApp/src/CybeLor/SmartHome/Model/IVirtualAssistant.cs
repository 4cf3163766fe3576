namespace CybeLor.SmartHome.Model
{
    /// <summary>
    /// The phone's voice assistant, which runs a switch command by a spoken shortcut.
    /// </summary>
    public interface IVirtualAssistant
    {
        void AddCommand(string guidmmss, string commandType, string name, string property, string status, string id, int deviceType, int switchNo, int iStatus);
    }
}
