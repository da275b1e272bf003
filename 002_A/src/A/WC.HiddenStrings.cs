// Hidden-value strings: GT reads its captions, formats and messages through these names, but the
// string table behind them is not in this source, so each one throws NotSupportedException.
using System;

namespace A
{
  internal sealed partial class WC
  {
    /// <summary>
    /// Each accessor in this class throws instead of returning: it builds its exception through
    /// Hidden with its own name and throws it. A caller never gets a string back, and the message
    /// says which accessor was reached.
    /// </summary>
    internal static string String_136_ClearWorkspace() { throw Hidden("String_136_ClearWorkspace"); }

    /// <summary>
    /// The name passed to Hidden is the method name written out again, so when an accessor is
    /// renamed the literal has to change with it, or the message will point at the old name.
    /// </summary>
    internal static string String_150_NoSortWhenErrors() { throw Hidden("String_150_NoSortWhenErrors"); }

    internal static string String_159_EditingORDataGridViewRestorablePrivateData() { throw Hidden("String_159_EditingORDataGridViewRestorablePrivateData"); }

    internal static string String_162_EditGridViewAverageRIError() { throw Hidden("String_162_EditGridViewAverageRIError"); }

    internal static string String_172_CellErrorSearchFilterRemoved() { throw Hidden("String_172_CellErrorSearchFilterRemoved"); }

    internal static string String_176_Write() { throw Hidden("String_176_Write"); }

    internal static string String_177_Read() { throw Hidden("String_177_Read"); }

    internal static string String_179_RowError() { throw Hidden("String_179_RowError"); }

    internal static string String_219_NoComponentName() { throw Hidden("String_219_NoComponentName"); }

    /// <summary>
    /// Only the number tells this accessor apart from String_223_Exists below; both throw, each
    /// with its own name in the message.
    /// </summary>
    internal static string String_221_Exists() { throw Hidden("String_221_Exists"); }

    internal static string String_223_Exists() { throw Hidden("String_223_Exists"); }

    internal static string String_233_RI() { throw Hidden("String_233_RI"); }

    internal static string String_236_Default() { throw Hidden("String_236_Default"); }

    internal static string String_243_Grouped() { throw Hidden("String_243_Grouped"); }

    internal static string String_247_MolecularWeight() { throw Hidden("String_247_MolecularWeight"); }

    internal static string String_250_RelativeDensity() { throw Hidden("String_250_RelativeDensity"); }

    internal static string String_253_d6730() { throw Hidden("String_253_d6730"); }

    internal static string String_256_d6729() { throw Hidden("String_256_d6729"); }

    internal static string String_259_BPC() { throw Hidden("String_259_BPC"); }

    internal static string String_262_BPF() { throw Hidden("String_262_BPF"); }

    internal static string String_265_RVP() { throw Hidden("String_265_RVP"); }

    internal static string String_268_DBE() { throw Hidden("String_268_DBE"); }

    internal static string String_271_Vapor() { throw Hidden("String_271_Vapor"); }

    internal static string String_274_RON() { throw Hidden("String_274_RON"); }

    internal static string String_277_MON() { throw Hidden("String_277_MON"); }

    internal static string String_280_PMI() { throw Hidden("String_280_PMI"); }

    /// <summary>
    /// No suffix follows the number here, and the message carries just String_285.
    /// </summary>
    internal static string String_285() { throw Hidden("String_285"); }

    internal static string String_298_N7() { throw Hidden("String_298_N7"); }

    internal static string String_301_N6() { throw Hidden("String_301_N6"); }

    internal static string String_304_F0() { throw Hidden("String_304_F0"); }

    /// <summary>
    /// String_3714_F1 further down ends in the same suffix; the two stay separate accessors with
    /// separate messages.
    /// </summary>
    internal static string String_307_F1() { throw Hidden("String_307_F1"); }

    internal static string String_3239_Component() { throw Hidden("String_3239_Component"); }

    internal static string String_3246_NA() { throw Hidden("String_3246_NA"); }

    internal static string String_3714_F1() { throw Hidden("String_3714_F1"); }

    /// <summary>
    /// String_177_Read and this accessor likewise differ only by their number.
    /// </summary>
    internal static string String_380_Read() { throw Hidden("String_380_Read"); }

    internal static string String_3996_N0() { throw Hidden("String_3996_N0"); }

    internal static string String_404_OriginalFileAtRisk() { throw Hidden("String_404_OriginalFileAtRisk"); }

    internal static string String_523_Active() { throw Hidden("String_523_Active"); }

    internal static string String_5334() { throw Hidden("String_5334"); }

    /// <summary>
    /// From here on the accessors carry no number, only a descriptive suffix, and they throw in the
    /// same way.
    /// </summary>
    internal static string String_FilterDefault() { throw Hidden("String_FilterDefault"); }

    internal static string String_GroupExists() { throw Hidden("String_GroupExists"); }

    internal static string String_InvalidAverageRI() { throw Hidden("String_InvalidAverageRI"); }

    internal static string String_InvalidBPC() { throw Hidden("String_InvalidBPC"); }

    internal static string String_InvalidBPF() { throw Hidden("String_InvalidBPF"); }

    internal static string String_InvalidDBE() { throw Hidden("String_InvalidDBE"); }

    internal static string String_InvalidGroup() { throw Hidden("String_InvalidGroup"); }

    internal static string String_InvalidMON() { throw Hidden("String_InvalidMON"); }

    internal static string String_InvalidMolecularWeight() { throw Hidden("String_InvalidMolecularWeight"); }

    internal static string String_InvalidPMI() { throw Hidden("String_InvalidPMI"); }

    internal static string String_InvalidRON() { throw Hidden("String_InvalidRON"); }

    internal static string String_InvalidRVP() { throw Hidden("String_InvalidRVP"); }

    internal static string String_InvalidRelativeDensity() { throw Hidden("String_InvalidRelativeDensity"); }

    internal static string String_InvalidResponseFactor() { throw Hidden("String_InvalidResponseFactor"); }

    internal static string String_InvalidVP443() { throw Hidden("String_InvalidVP443"); }

    /// <summary>
    /// Like the rest, this last accessor throws NotSupportedException, so any code path that
    /// reaches it stops there unless the caller catches that type.
    /// </summary>
    internal static string String_ParaffinCannotBeDeleted() { throw Hidden("String_ParaffinCannotBeDeleted"); }

    /// <summary>
    /// Hidden returns the exception rather than throwing it, so every accessor can end in throw
    /// Hidden(...). A method with a string result must end in a return or a throw, and this form
    /// meets that rule without a dummy return value.
    /// </summary>
    private static NotSupportedException Hidden(string name)
    {
      // The message joins a fixed text to "WC." and the given name, so the exception of
      // String_233_RI names WC.String_233_RI.
      return new NotSupportedException("The string table of WC." + name + " is not in this source.");
    }
  }
}
