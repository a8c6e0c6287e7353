/*
 * Adds the age-reset campaign behavior when a campaign game starts.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace ForeverYoung
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            // Other game types return here and get no behavior; the cast below assumes a campaign
            // starter.
            if (!(game.GameType is Campaign)) return;

            var campaignGameStarter = (CampaignGameStarter) gameStarterObject;
            campaignGameStarter.AddBehavior(new ForeverYoungBaseBehavior());
        }
    }
}
