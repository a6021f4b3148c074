/*
 * GetCmi always returns the constant 4 for this driver.
 */
namespace NurseCallDeviceDriverDefinitionLib
{
    public static partial class NurseCallDeviceDriver
    {
        public static short GetCmi()
        {
            return 4;
        }
    }
}
