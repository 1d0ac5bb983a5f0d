/*
 * Shows a green loaded message when the module loads, and registers the bonus party size model
 * once a game starts.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.ComponentInterfaces;
using TaleWorlds.Core;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;

namespace CalraNex
{
    public sealed class ArmyOfOneSubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            InformationManager.DisplayMessage(new InformationMessage("[DRADATO] Army of One loaded.", Colors.Green));
        }

        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            base.OnGameStart(game, gameStarterObject);
            // The model is added only when the starter is a campaign starter; other game types get
            // no bonus model.
            if (gameStarterObject is CampaignGameStarter campaignStarter)
                campaignStarter.AddModel(new DRADATOPartySizeLimitModel());
        }
    }
}
