namespace NurseCallDeviceDriverDefinitionLib.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Parameters {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Parameters() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NurseCallDeviceDriverDefinitionLib.Properties.Parameters", typeof(Parameters).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Enum_Criteria_AlarmCleared {
            get {
                return ResourceManager.GetString("Enum_Criteria_AlarmCleared", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Assistance {
            get {
                return ResourceManager.GetString("Enum_Criteria_Assistance", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_AuxiliaryHelp1 {
            get {
                return ResourceManager.GetString("Enum_Criteria_AuxiliaryHelp1", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_AuxiliaryHelp2 {
            get {
                return ResourceManager.GetString("Enum_Criteria_AuxiliaryHelp2", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_BedmatAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_BedmatAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_BogusCall {
            get {
                return ResourceManager.GetString("Enum_Criteria_BogusCall", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Boundary {
            get {
                return ResourceManager.GetString("Enum_Criteria_Boundary", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Burglar {
            get {
                return ResourceManager.GetString("Enum_Criteria_Burglar", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_CallForHelp {
            get {
                return ResourceManager.GetString("Enum_Criteria_CallForHelp", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_CallForHelpLocation {
            get {
                return ResourceManager.GetString("Enum_Criteria_CallForHelpLocation", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_CallForHelpN86 {
            get {
                return ResourceManager.GetString("Enum_Criteria_CallForHelpN86", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Carpet {
            get {
                return ResourceManager.GetString("Enum_Criteria_Carpet", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_CoAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_CoAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Dementia {
            get {
                return ResourceManager.GetString("Enum_Criteria_Dementia", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Disabled {
            get {
                return ResourceManager.GetString("Enum_Criteria_Disabled", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Door {
            get {
                return ResourceManager.GetString("Enum_Criteria_Door", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorClosed {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorClosed", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorOpen {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorOpen", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorReedClosed {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorReedClosed", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorReedOpen {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorReedOpen", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorWindowReedRelay {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorWindowReedRelay", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_DoorWindowTerminal {
            get {
                return ResourceManager.GetString("Enum_Criteria_DoorWindowTerminal", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_EmergencyCallPrio {
            get {
                return ResourceManager.GetString("Enum_Criteria_EmergencyCallPrio", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Enuresis {
            get {
                return ResourceManager.GetString("Enum_Criteria_Enuresis", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Error {
            get {
                return ResourceManager.GetString("Enum_Criteria_Error", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_FallDetector {
            get {
                return ResourceManager.GetString("Enum_Criteria_FallDetector", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Fire {
            get {
                return ResourceManager.GetString("Enum_Criteria_Fire", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_GasAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_GasAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_GeneralAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_GeneralAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_HumidityHigh {
            get {
                return ResourceManager.GetString("Enum_Criteria_HumidityHigh", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_HumidityLow {
            get {
                return ResourceManager.GetString("Enum_Criteria_HumidityLow", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_LiftAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_LiftAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_LowBat {
            get {
                return ResourceManager.GetString("Enum_Criteria_LowBat", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_ManDown {
            get {
                return ResourceManager.GetString("Enum_Criteria_ManDown", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Motion {
            get {
                return ResourceManager.GetString("Enum_Criteria_Motion", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_NurseAccompany {
            get {
                return ResourceManager.GetString("Enum_Criteria_NurseAccompany", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_PanicAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_PanicAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_PearButton {
            get {
                return ResourceManager.GetString("Enum_Criteria_PearButton", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_PullCord {
            get {
                return ResourceManager.GetString("Enum_Criteria_PullCord", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_PullSwitchalarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_PullSwitchalarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_RelayClose {
            get {
                return ResourceManager.GetString("Enum_Criteria_RelayClose", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_RelayOpen {
            get {
                return ResourceManager.GetString("Enum_Criteria_RelayOpen", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_StoveAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_StoveAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Tamper {
            get {
                return ResourceManager.GetString("Enum_Criteria_Tamper", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_TechAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_TechAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_TempAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_TempAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_TemperatureHigh {
            get {
                return ResourceManager.GetString("Enum_Criteria_TemperatureHigh", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_TemperatureLow {
            get {
                return ResourceManager.GetString("Enum_Criteria_TemperatureLow", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_Test {
            get {
                return ResourceManager.GetString("Enum_Criteria_Test", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_WcAlarm {
            get {
                return ResourceManager.GetString("Enum_Criteria_WcAlarm", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_WindowClosed {
            get {
                return ResourceManager.GetString("Enum_Criteria_WindowClosed", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_WindowOpen {
            get {
                return ResourceManager.GetString("Enum_Criteria_WindowOpen", resourceCulture);
            }
        }
        
        public static string Enum_Criteria_WristRemoval {
            get {
                return ResourceManager.GetString("Enum_Criteria_WristRemoval", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode1 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode1", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode10 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode10", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode11 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode11", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode12 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode12", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode2 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode2", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode3 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode3", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode4 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode4", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode5 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode5", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode6 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode6", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode7 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode7", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode8 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode8", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_Mode9 {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_Mode9", resourceCulture);
            }
        }
        
        public static string Enum_LE80Mode_None {
            get {
                return ResourceManager.GetString("Enum_LE80Mode_None", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_AP80 {
            get {
                return ResourceManager.GetString("Enum_ProductType_AP80", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_B80A {
            get {
                return ResourceManager.GetString("Enum_ProductType_B80A", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_B81 {
            get {
                return ResourceManager.GetString("Enum_ProductType_B81", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_LE80 {
            get {
                return ResourceManager.GetString("Enum_ProductType_LE80", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_N86 {
            get {
                return ResourceManager.GetString("Enum_ProductType_N86", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_NC8 {
            get {
                return ResourceManager.GetString("Enum_ProductType_NC8", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_RAC80 {
            get {
                return ResourceManager.GetString("Enum_ProductType_RAC80", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_S85 {
            get {
                return ResourceManager.GetString("Enum_ProductType_S85", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_S87 {
            get {
                return ResourceManager.GetString("Enum_ProductType_S87", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_S87L {
            get {
                return ResourceManager.GetString("Enum_ProductType_S87L", resourceCulture);
            }
        }
        
        public static string Enum_ProductType_UPCBA {
            get {
                return ResourceManager.GetString("Enum_ProductType_UPCBA", resourceCulture);
            }
        }
        
        public static string Enum_ReceiverMode_Both {
            get {
                return ResourceManager.GetString("Enum_ReceiverMode_Both", resourceCulture);
            }
        }
        
        public static string Enum_ReceiverMode_LE80 {
            get {
                return ResourceManager.GetString("Enum_ReceiverMode_LE80", resourceCulture);
            }
        }
        
        public static string Enum_ReceiverMode_NC8 {
            get {
                return ResourceManager.GetString("Enum_ReceiverMode_NC8", resourceCulture);
            }
        }
        
        public static string Parameters_AlternateId {
            get {
                return ResourceManager.GetString("Parameters_AlternateId", resourceCulture);
            }
        }
        
        public static string Parameters_AlternateId_Hint {
            get {
                return ResourceManager.GetString("Parameters_AlternateId_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_ArmingPlaneMode {
            get {
                return ResourceManager.GetString("Parameters_ArmingPlaneMode", resourceCulture);
            }
        }
        
        public static string Parameters_ArmingPlaneMode_Hint {
            get {
                return ResourceManager.GetString("Parameters_ArmingPlaneMode_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_AssistAfterClearAlarm {
            get {
                return ResourceManager.GetString("Parameters_AssistAfterClearAlarm", resourceCulture);
            }
        }
        
        public static string Parameters_AssistAfterClearAlarm_Hint {
            get {
                return ResourceManager.GetString("Parameters_AssistAfterClearAlarm_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_AssistOnlyIfPresence {
            get {
                return ResourceManager.GetString("Parameters_AssistOnlyIfPresence", resourceCulture);
            }
        }
        
        public static string Parameters_AssistOnlyIfPresence_Hint {
            get {
                return ResourceManager.GetString("Parameters_AssistOnlyIfPresence_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_BadgeWithAlarm {
            get {
                return ResourceManager.GetString("Parameters_BadgeWithAlarm", resourceCulture);
            }
        }
        
        public static string Parameters_BadgeWithAlarm_Hint {
            get {
                return ResourceManager.GetString("Parameters_BadgeWithAlarm_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_BatteryLevel {
            get {
                return ResourceManager.GetString("Parameters_BatteryLevel", resourceCulture);
            }
        }
        
        public static string Parameters_BatteryLevel_Hint {
            get {
                return ResourceManager.GetString("Parameters_BatteryLevel_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_ButtonActive {
            get {
                return ResourceManager.GetString("Parameters_ButtonActive", resourceCulture);
            }
        }
        
        public static string Parameters_ButtonActive_Hint {
            get {
                return ResourceManager.GetString("Parameters_ButtonActive_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_ButtonWithLocation {
            get {
                return ResourceManager.GetString("Parameters_ButtonWithLocation", resourceCulture);
            }
        }
        
        public static string Parameters_ButtonWithLocation_Hint {
            get {
                return ResourceManager.GetString("Parameters_ButtonWithLocation_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_CounterLowBatteryIndicator {
            get {
                return ResourceManager.GetString("Parameters_CounterLowBatteryIndicator", resourceCulture);
            }
        }
        
        public static string Parameters_CounterLowBatteryIndicator_Hint {
            get {
                return ResourceManager.GetString("Parameters_CounterLowBatteryIndicator_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Daily {
            get {
                return ResourceManager.GetString("Parameters_Daily", resourceCulture);
            }
        }
        
        public static string Parameters_Daily_Hint {
            get {
                return ResourceManager.GetString("Parameters_Daily_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Dementia {
            get {
                return ResourceManager.GetString("Parameters_Dementia", resourceCulture);
            }
        }
        
        public static string Parameters_Dementia_Hint {
            get {
                return ResourceManager.GetString("Parameters_Dementia_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaExtended {
            get {
                return ResourceManager.GetString("Parameters_DementiaExtended", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaExtended_Hint {
            get {
                return ResourceManager.GetString("Parameters_DementiaExtended_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaHighLimit {
            get {
                return ResourceManager.GetString("Parameters_DementiaHighLimit", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaHighLimit_Hint {
            get {
                return ResourceManager.GetString("Parameters_DementiaHighLimit_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaLowLimit {
            get {
                return ResourceManager.GetString("Parameters_DementiaLowLimit", resourceCulture);
            }
        }
        
        public static string Parameters_DementiaLowLimit_Hint {
            get {
                return ResourceManager.GetString("Parameters_DementiaLowLimit_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_DeviceDeactivation {
            get {
                return ResourceManager.GetString("Parameters_DeviceDeactivation", resourceCulture);
            }
        }
        
        public static string Parameters_DeviceDeactivation_Hint {
            get {
                return ResourceManager.GetString("Parameters_DeviceDeactivation_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_DeviceFirmewareUpdate {
            get {
                return ResourceManager.GetString("Parameters_DeviceFirmewareUpdate", resourceCulture);
            }
        }
        
        public static string Parameters_DeviceFirmewareUpdate_Hint {
            get {
                return ResourceManager.GetString("Parameters_DeviceFirmewareUpdate_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_FrequencyCalibration {
            get {
                return ResourceManager.GetString("Parameters_FrequencyCalibration", resourceCulture);
            }
        }
        
        public static string Parameters_FrequencyCalibration_Hint {
            get {
                return ResourceManager.GetString("Parameters_FrequencyCalibration_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_HardwareRevision {
            get {
                return ResourceManager.GetString("Parameters_HardwareRevision", resourceCulture);
            }
        }
        
        public static string Parameters_HardwareRevision_Hint {
            get {
                return ResourceManager.GetString("Parameters_HardwareRevision_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_InternalAntenna {
            get {
                return ResourceManager.GetString("Parameters_InternalAntenna", resourceCulture);
            }
        }
        
        public static string Parameters_InternalAntenna_Hint {
            get {
                return ResourceManager.GetString("Parameters_InternalAntenna_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LastLocalPosition {
            get {
                return ResourceManager.GetString("Parameters_LastLocalPosition", resourceCulture);
            }
        }
        
        public static string Parameters_LastLocalPosition_Hint {
            get {
                return ResourceManager.GetString("Parameters_LastLocalPosition_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_LOCAL_POSITION {
            get {
                return ResourceManager.GetString("Parameters_LE80_LOCAL_POSITION", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_LOCAL_POSITION_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_LOCAL_POSITION_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT1 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT1", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT1_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT1_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT10 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT10", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT10_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT10_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT11 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT11", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT11_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT11_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT12 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT12", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT12_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT12_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT13 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT13", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT13_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT13_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT14 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT14", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT14_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT14_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT15 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT15", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT15_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT15_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT16 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT16", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT16_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT16_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT17 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT17", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT17_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT17_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT18 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT18", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT18_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT18_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT19 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT19", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT19_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT19_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT2 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT2", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT2_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT2_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT20 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT20", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT20_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT20_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT3 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT3", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT3_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT3_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT4 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT4", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT4_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT4_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT5 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT5", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT5_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT5_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT6 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT6", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT6_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT6_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT7 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT7", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT7_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT7_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT8 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT8", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT8_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT8_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT9 {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT9", resourceCulture);
            }
        }
        
        public static string Parameters_LE80_SLOT9_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80_SLOT9_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80Mode {
            get {
                return ResourceManager.GetString("Parameters_LE80Mode", resourceCulture);
            }
        }
        
        public static string Parameters_LE80Mode_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80Mode_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LE80ReducedRange {
            get {
                return ResourceManager.GetString("Parameters_LE80ReducedRange", resourceCulture);
            }
        }
        
        public static string Parameters_LE80ReducedRange_Hint {
            get {
                return ResourceManager.GetString("Parameters_LE80ReducedRange_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LEDBrightness {
            get {
                return ResourceManager.GetString("Parameters_LEDBrightness", resourceCulture);
            }
        }
        
        public static string Parameters_LEDBrightness_Hint {
            get {
                return ResourceManager.GetString("Parameters_LEDBrightness_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LowBatteryCounter {
            get {
                return ResourceManager.GetString("Parameters_LowBatteryCounter", resourceCulture);
            }
        }
        
        public static string Parameters_LowBatteryCounter_Hint {
            get {
                return ResourceManager.GetString("Parameters_LowBatteryCounter_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_LowBatteryThreshold {
            get {
                return ResourceManager.GetString("Parameters_LowBatteryThreshold", resourceCulture);
            }
        }
        
        public static string Parameters_LowBatteryThreshold_Hint {
            get {
                return ResourceManager.GetString("Parameters_LowBatteryThreshold_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_MultipleReceivers {
            get {
                return ResourceManager.GetString("Parameters_MultipleReceivers", resourceCulture);
            }
        }
        
        public static string Parameters_MultipleReceivers_Hint {
            get {
                return ResourceManager.GetString("Parameters_MultipleReceivers_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_N86OperatingMode {
            get {
                return ResourceManager.GetString("Parameters_N86OperatingMode", resourceCulture);
            }
        }
        
        public static string Parameters_N86OperatingMode_Hint {
            get {
                return ResourceManager.GetString("Parameters_N86OperatingMode_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_OutputSequence {
            get {
                return ResourceManager.GetString("Parameters_OutputSequence", resourceCulture);
            }
        }
        
        public static string Parameters_OutputSequence_Hint {
            get {
                return ResourceManager.GetString("Parameters_OutputSequence_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_PCBASerialNumber {
            get {
                return ResourceManager.GetString("Parameters_PCBASerialNumber", resourceCulture);
            }
        }
        
        public static string Parameters_PCBASerialNumber_Hint {
            get {
                return ResourceManager.GetString("Parameters_PCBASerialNumber_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_PlaneModeStatus {
            get {
                return ResourceManager.GetString("Parameters_PlaneModeStatus", resourceCulture);
            }
        }
        
        public static string Parameters_PlaneModeStatus_Hint {
            get {
                return ResourceManager.GetString("Parameters_PlaneModeStatus_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_PowerOffRequest {
            get {
                return ResourceManager.GetString("Parameters_PowerOffRequest", resourceCulture);
            }
        }
        
        public static string Parameters_PowerOffRequest_Hint {
            get {
                return ResourceManager.GetString("Parameters_PowerOffRequest_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_PresenceSelectable {
            get {
                return ResourceManager.GetString("Parameters_PresenceSelectable", resourceCulture);
            }
        }
        
        public static string Parameters_PresenceSelectable_Hint {
            get {
                return ResourceManager.GetString("Parameters_PresenceSelectable_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_ProductType {
            get {
                return ResourceManager.GetString("Parameters_ProductType", resourceCulture);
            }
        }
        
        public static string Parameters_ProductType_Hint {
            get {
                return ResourceManager.GetString("Parameters_ProductType_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel1 {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel1", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel1_Hint {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel1_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel2 {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel2", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel2_Hint {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel2_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel3 {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel3", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionAlarmsLevel3_Hint {
            get {
                return ResourceManager.GetString("Parameters_RepetitionAlarmsLevel3_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionCritTechAlarm {
            get {
                return ResourceManager.GetString("Parameters_RepetitionCritTechAlarm", resourceCulture);
            }
        }
        
        public static string Parameters_RepetitionCritTechAlarm_Hint {
            get {
                return ResourceManager.GetString("Parameters_RepetitionCritTechAlarm_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_RSSIThreshold {
            get {
                return ResourceManager.GetString("Parameters_RSSIThreshold", resourceCulture);
            }
        }
        
        public static string Parameters_RSSIThreshold_Hint {
            get {
                return ResourceManager.GetString("Parameters_RSSIThreshold_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_SupervisionInterval {
            get {
                return ResourceManager.GetString("Parameters_SupervisionInterval", resourceCulture);
            }
        }
        
        public static string Parameters_SupervisionInterval_Hint {
            get {
                return ResourceManager.GetString("Parameters_SupervisionInterval_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_SupervisionWithAck {
            get {
                return ResourceManager.GetString("Parameters_SupervisionWithAck", resourceCulture);
            }
        }
        
        public static string Parameters_SupervisionWithAck_Hint {
            get {
                return ResourceManager.GetString("Parameters_SupervisionWithAck_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger1 {
            get {
                return ResourceManager.GetString("Parameters_Trigger1", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger1_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger1_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger10 {
            get {
                return ResourceManager.GetString("Parameters_Trigger10", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger10_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger10_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger11 {
            get {
                return ResourceManager.GetString("Parameters_Trigger11", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger11_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger11_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger12 {
            get {
                return ResourceManager.GetString("Parameters_Trigger12", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger12_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger12_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger2 {
            get {
                return ResourceManager.GetString("Parameters_Trigger2", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger2_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger2_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger3 {
            get {
                return ResourceManager.GetString("Parameters_Trigger3", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger3_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger3_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger4 {
            get {
                return ResourceManager.GetString("Parameters_Trigger4", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger4_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger4_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger5 {
            get {
                return ResourceManager.GetString("Parameters_Trigger5", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger5_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger5_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger6 {
            get {
                return ResourceManager.GetString("Parameters_Trigger6", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger6_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger6_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger7 {
            get {
                return ResourceManager.GetString("Parameters_Trigger7", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger7_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger7_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger8 {
            get {
                return ResourceManager.GetString("Parameters_Trigger8", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger8_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger8_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger9 {
            get {
                return ResourceManager.GetString("Parameters_Trigger9", resourceCulture);
            }
        }
        
        public static string Parameters_Trigger9_Hint {
            get {
                return ResourceManager.GetString("Parameters_Trigger9_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_UniqueId {
            get {
                return ResourceManager.GetString("Parameters_UniqueId", resourceCulture);
            }
        }
        
        public static string Parameters_UniqueId_Hint {
            get {
                return ResourceManager.GetString("Parameters_UniqueId_Hint", resourceCulture);
            }
        }
        
        public static string Parameters_UseAlternateId {
            get {
                return ResourceManager.GetString("Parameters_UseAlternateId", resourceCulture);
            }
        }
        
        public static string Parameters_UseAlternateId_Hint {
            get {
                return ResourceManager.GetString("Parameters_UseAlternateId_Hint", resourceCulture);
            }
        }
    }
}
