namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// Enumeration of how params are displayed
    /// </summary>
    public enum DisplayTypeEnum
    {
        /// <summary>
        /// An input (with a type value)(e.g: textbox, numeric input, color picker, etc...)
        /// </summary>
        Input,

        /// <summary>
        /// A param displayed as a select/combo box
        /// </summary>
        Select,

        /// <summary>
        /// An checkbox type display
        /// </summary>
        Checkbox,

        /// <summary>
        /// A LE80 type slot display, combining an input and a select element.
        /// This is used for the param call category only
        /// </summary>
        LE80Slot,

        /// <summary>
        /// A LE80 type position  display, combining an input and a select element.
        /// This is used for the LE80 Triple point position, in the call category param.
        /// It is because the value does not change linearly, and the param don't have the handling to do
        /// a proper min max validation. (e.g: slot 11, pos 1 -> value  110  -> value is not between min max)
        /// </summary>
        LE80LocalPos,

    }
}
