/*
 * Declares the context menu choices for an instrument and the kinds of instruments. Each kind
 * carries a Translation attribute that names the Strings resource key for its display name.
 */
using LabVolt.Settings;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments
{
  /// <summary>
  /// Two entries with the implicit values 0 and 1.
  /// </summary>
  public enum ContextMenuEnum
  {
    Properties,
    Delete
  }
  public enum Instruments
  {
    /// <summary>
    /// Most keys match the member name, but several differ: ChopperCtrl uses
    /// ChopperInverterControl, Pmsm uses PmsmCtrl, Statcom uses StatcomCtrl and ThyristorCtrl uses
    /// ThyristorControl. A lookup by member name would miss those keys.
    /// </summary>
    [Translation("ScadaApplication.Resources.Translation.Strings", "AnalogOutput1")]
    AnalogOutput1,
    [Translation("ScadaApplication.Resources.Translation.Strings", "AnalogOutput2")]
    AnalogOutput2,
    [Translation("ScadaApplication.Resources.Translation.Strings", "ChopperInverterControl")]
    ChopperCtrl,
    [Translation("ScadaApplication.Resources.Translation.Strings", "DigitalOutput")]
    DigitalOutput,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Dfig")]
    Dfig,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Dynamometer")]
    Dynamometer,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Generator")]
    Generator,
    [Translation("ScadaApplication.Resources.Translation.Strings", "HomeEnergy")]
    HomeEnergy,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Hvdc")]
    Hvdc,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Metering")]
    Metering,
    [Translation("ScadaApplication.Resources.Translation.Strings", "PowerSupply")]
    PowerSupply,
    [Translation("ScadaApplication.Resources.Translation.Strings", "PmsmCtrl")]
    Pmsm,
    [Translation("ScadaApplication.Resources.Translation.Strings", "PwmRectifier")]
    PwmRectifier,
    [Translation("ScadaApplication.Resources.Translation.Strings", "StatcomCtrl")]
    Statcom,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Svc")]
    Svc,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Synchroscope")]
    Synchroscope,
    [Translation("ScadaApplication.Resources.Translation.Strings", "ThyristorControl")]
    ThyristorCtrl,
    [Translation("ScadaApplication.Resources.Translation.Strings", "Battery")]
    Battery,
    /// <summary>
    /// This last member has the implicit value 18; adding a member earlier in the list would shift
    /// the value of every member after it.
    /// </summary>
    [Translation("ScadaApplication.Resources.Translation.Strings", "DigitalOutputModule")]
    DigitalOutputModule
  }
}
