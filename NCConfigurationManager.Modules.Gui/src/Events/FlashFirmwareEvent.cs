/*
 * Prism pub-sub event whose payload is a firmware flash configuration.
 */
using NCConfigurationManager.Modules.Gui.Models;

using Prism.Events;

namespace NCConfigurationManager.Modules.Gui.Events
{
    public class FlashFirmwareEvent : PubSubEvent<FirmwareFlashConfiguration>
    {
    }
}
