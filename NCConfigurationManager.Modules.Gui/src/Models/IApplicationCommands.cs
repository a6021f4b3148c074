/*
 * Exposes one Prism CompositeCommand per application action, so that several view models can
 * register handlers on the same shared command. Executing it runs every registered child command,
 * and it can execute only when its children allow it.
 */
using Prism.Commands;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IApplicationCommands
    {
        CompositeCommand ConnectProgrammer { get; }
        CompositeCommand DisconnectProgrammer { get; }
        CompositeCommand RefreshProgrammers { get; }
        CompositeCommand ReadInfoAndParameters { get; }
        CompositeCommand ResetParameters { get; }
        CompositeCommand WriteParameters { get; }
        CompositeCommand ImportParameters { get; }
        CompositeCommand ExportParameters { get; }
        CompositeCommand ViewParameters { get; }
        CompositeCommand ToggleRDMode { get; }
        CompositeCommand ToggleBatchMode { get; }
        CompositeCommand OpenFlashFirmwareWindow { get; }
    }
}
