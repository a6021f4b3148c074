using Prism.Events;

namespace NCConfigurationManager.Modules.Gui.Events
{
    /// <summary>
    /// Close the application window.
    /// </summary>
    public class CloseWindowEvent : PubSubEvent
    {
    }
}
