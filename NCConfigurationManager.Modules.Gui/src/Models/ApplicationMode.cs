/*
 * Lists the two application modes, User and RD.
 */
namespace NCConfigurationManager.Modules.Gui.Models
{
    public enum ApplicationMode
    {
        User,
        RD,
    }
}
