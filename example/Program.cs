/*
 * Plays the game's part: loads the module, starts a campaign and prints the size limits of the
 * player's party, then of another party.
 */
using System;
using CalraNex;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.Core;

namespace Example
{
    static class Program
    {
        public static void Main(string[] args)
        {
            var subModule = new ArmyOfOneSubModule();
            subModule.OnSubModuleLoad();
            var starter = new CampaignGameStarter();
            subModule.OnGameStart(new Game(), starter);
            if (args.Length > 0)
                Settings.Instance.PartySizeBonus = int.Parse(args[0]);
            MobileParty.MainParty = new MobileParty();
            foreach (var party in new[] { MobileParty.MainParty, new MobileParty() })
            {
                var limit = starter.Models[0].GetPartyMemberSizeLimit(new PartyBase(party), false, true);
                Console.WriteLine($"{limit.ResultNumber} {string.Join(", ", limit.Lines)}");
            }
        }
    }
}
