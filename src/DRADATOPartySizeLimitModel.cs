/*
 * Replaces the party size limit calculation so that the player's own party gets the configured
 * flat bonus as a labelled line in the breakdown, while every other party keeps its normal limit.
 */
using MCM.Abstractions.Base.Global;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.ComponentInterfaces;
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.Localization;

namespace CalraNex
{
    public sealed class DRADATOPartySizeLimitModel : DefaultPartySizeLimitModel
    {
        public override ExplainedNumber GetPartyMemberSizeLimit(
            PartyBase party, bool isCurrentlyAtSea, bool includeDescriptions = false)
        {
            // If BaseModel is set, its figure is used so the bonus stacks on it; otherwise the
            // default calculation runs.
            ExplainedNumber result = BaseModel != null
                ? BaseModel.GetPartyMemberSizeLimit(party, isCurrentlyAtSea, includeDescriptions)
                : base.GetPartyMemberSizeLimit(party, isCurrentlyAtSea, includeDescriptions);

            if (MobileParty.MainParty == null) return result;
            // A null party yields null here, which differs from MainParty, so only the player's
            // party passes.
            if (party?.MobileParty != MobileParty.MainParty) return result;

            // Falls back to 2500 when settings are unavailable; for example, a limit of 150
            // becomes 2650.
            int bonus = GlobalSettings<Settings>.Instance?.PartySizeBonus ?? 2500;
            result.Add(bonus, new TextObject("{=dradato_aoo_bonus}DRADATO Army of One Bonus"));
            return result;
        }
    }
}
