/*
 * Declares the add-on's one global setting, the flat party size bonus, shown on the settings page
 * as a whole-number entry limited to 0 through 5000 and saved as JSON. The party size model reads
 * it through the shared Instance each time a limit is computed.
 */
using MCM.Abstractions.Attributes;
using MCM.Abstractions.Attributes.v2;
using MCM.Abstractions.Base.Global;

namespace CalraNex
{
    public sealed class Settings : AttributeGlobalSettings<Settings>
    {
        /// <summary>
        /// Id and FolderName together determine where the saved JSON values are kept.
        /// </summary>
        public override string Id          => "CalraNex";
        public override string DisplayName => "[DRADATO] Army of One v1.1.2";
        public override string FolderName  => "CalraNex";
        public override string FormatType  => "json";

        /// <summary>
        /// RequireRestart false lets a change apply on the next limit calculation.
        /// </summary>
        [SettingPropertyInteger(
            "Party Size Bonus",
            0, 5000, "0",
            Order           = 0,
            RequireRestart  = false,
            HintText        = "Flat bonus added on top of the player's existing party size limit. Default: 2500.")]
        [SettingPropertyGroup("[DRADATO] Army of One")]
        public int PartySizeBonus { get; set; } = 2500;
    }
}
