/*
 * Plays the game's part, as the example does, to check each job of the module.
 */
using System;
using System.IO;
using CalraNex;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.Core;
using TaleWorlds.Library;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the submodule through the stubs and checks its green loaded message and a size bonus
    /// that only the player's party gets.
    /// </summary>
    public class ModuleTests
    {
        [Fact]
        public void LoadShowsGreenLoadedMessage()
        {
            var output = new StringWriter();
            // The stub message manager prints, so the message is read back as the record's printed
            // text.
            Console.SetOut(output);
            new ArmyOfOneSubModule().OnSubModuleLoad();
            Assert.Contains($"[DRADATO] Army of One loaded., Color = {Colors.Green}", $"{output}");
        }

        [Fact]
        public void CampaignStartAddsBonusToPlayersPartyOnly()
        {
            var starter = new CampaignGameStarter();
            new ArmyOfOneSubModule().OnGameStart(new Game(), starter);
            var model = Assert.Single(starter.Models);
            float Limit(PartyBase party) => model.GetPartyMemberSizeLimit(party, false).ResultNumber;
            var player = new PartyBase(MobileParty.MainParty = new MobileParty());

            var limit = model.GetPartyMemberSizeLimit(player, false, true);
            // 100 from the stub default model plus the expected default bonus of 2500.
            Assert.Equal(2600, limit.ResultNumber);
            Assert.Equal(("DRADATO Army of One Bonus", 2500f), Assert.Single(limit.Lines));
            Assert.Equal(100, Limit(new PartyBase(new MobileParty())));
            Assert.Equal(100, Limit(null));

            Settings.Instance.PartySizeBonus = 40;
            // 100 + 40 shows that the setting is read on each call.
            Assert.Equal(140, Limit(player));
            model.BaseModel = new DRADATOPartySizeLimitModel();
            // The base now comes from a second module model, which also adds the bonus: 140 + 40 =
            // 180.
            Assert.Equal(180, Limit(player));

            MobileParty.MainParty = null;
            // With no main party, a party without a MobileParty must still get no bonus.
            Assert.Equal(100, Limit(new PartyBase(null)));
        }
    }
}
