/*
 * Holds one Prism CompositeCommand for each application-level action: programmer connection and
 * refresh, reading, writing and resetting parameters, the RD and batch mode toggles, firmware
 * flashing, import, export and parameter viewing. Each command is created once and exposed
 * getter-only, so view models can register their own child commands against a shared instance, and
 * a single binding runs every registered child.
 */
using Prism.Commands;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ApplicationCommands : IApplicationCommands
    {
        /// <summary>
        /// The getter-only initializer keeps the same instance for the object's lifetime, so child
        /// registrations made against it are never lost by replacement.
        /// </summary>
        public CompositeCommand ConnectProgrammer { get; } = new CompositeCommand();
        public CompositeCommand DisconnectProgrammer { get; } = new CompositeCommand();
        public CompositeCommand RefreshProgrammers { get; } = new CompositeCommand();

        public CompositeCommand ReadInfoAndParameters { get; } = new CompositeCommand();
        public CompositeCommand WriteParameters { get; } = new CompositeCommand();
        public CompositeCommand ResetParameters { get; } = new CompositeCommand();

        public CompositeCommand ToggleRDMode { get; } = new CompositeCommand();
        public CompositeCommand ToggleBatchMode { get; } = new CompositeCommand();

        public CompositeCommand OpenFlashFirmwareWindow { get; } = new CompositeCommand();

        public CompositeCommand ImportParameters { get; } = new CompositeCommand();
        public CompositeCommand ExportParameters { get; } = new CompositeCommand();

        public CompositeCommand ViewParameters { get; } = new CompositeCommand();

    }
}
