/*
 * Stand-in for the parts of Mount & Blade II: Bannerlord that the module calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TaleWorlds.CampaignSystem.ComponentInterfaces;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.Core;
using TaleWorlds.Localization;

[assembly: InternalsVisibleTo("Example")]
[assembly: InternalsVisibleTo("Tests")]

namespace TaleWorlds.Library
{
    /// <summary>
    /// Imitates the game types the module touches.
    /// </summary>
    public record struct Color(float Red, float Green, float Blue);

    public static class Colors
    {
        public static readonly Color Green = new(0, 1, 0);
    }

    public record InformationMessage(string Information, Color Color);

    public static class InformationManager
    {
        /// <summary>
        /// Prints to the console instead of the game's message log.
        /// </summary>
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message);
    }
}

namespace TaleWorlds.Localization
{
    public class TextObject(string value)
    {
        /// <summary>
        /// Only strips a {=id} prefix, where the game's TextObject also translates the text by that
        /// id.
        /// </summary>
        public override string ToString() => value.StartsWith("{=") ? value[(value.IndexOf('}') + 1)..] : value;
    }
}

namespace TaleWorlds.Core
{
    public class Game { }
    public interface IGameStarter { }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnGameStart(Game game, IGameStarter gameStarterObject) { }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public record struct ExplainedNumber(float ResultNumber)
    {
        public List<(string, float)> Lines { get; } = new();
        public void Add(float value, TextObject description)
        {
            ResultNumber += value;
            Lines.Add(($"{description}", value));
        }
    }

    public class CampaignGameStarter : IGameStarter
    {
        public List<PartySizeLimitModel> Models { get; } = new();
        public void AddModel(PartySizeLimitModel model) => Models.Add(model);
    }
}

namespace TaleWorlds.CampaignSystem.Party
{
    public class MobileParty
    {
        public static MobileParty MainParty { get; set; }
    }

    public record PartyBase(MobileParty MobileParty);
}

namespace TaleWorlds.CampaignSystem.ComponentInterfaces
{
    public abstract class PartySizeLimitModel
    {
        public PartySizeLimitModel BaseModel { get; set; }
        public abstract ExplainedNumber GetPartyMemberSizeLimit(PartyBase party, bool isCurrentlyAtSea, bool includeDescriptions = false);
    }
}

namespace TaleWorlds.CampaignSystem.GameComponents
{
    public class DefaultPartySizeLimitModel : PartySizeLimitModel
    {
        /// <summary>
        /// Always 100, where the game's default model works the limit out from the party and its
        /// clan.
        /// </summary>
        public override ExplainedNumber GetPartyMemberSizeLimit(PartyBase party, bool isCurrentlyAtSea, bool includeDescriptions = false) => new(100);
    }
}
