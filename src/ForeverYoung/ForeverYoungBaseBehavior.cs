/*
 * After every daily campaign tick, sets the main hero's birthday to 25 years before the current
 * time if their age exceeds 25, and likewise for a living spouse over 25. The listener is
 * registered without serialization, and SyncData saves nothing.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

namespace ForeverYoung
{
    class ForeverYoungBaseBehavior : CampaignBehaviorBase
    {
        public override void RegisterEvents()
        {
            CampaignEvents.AfterDailyTickEvent.AddNonSerializedListener(this, MakeThemYoung);
        }
        
        private void MakeThemYoung()
        {
            if (Hero.MainHero.Age > 25)
            {
                Hero.MainHero.BirthDay = CampaignTime.Now - CampaignTime.Years(25f);

                // The spouse is only checked inside the hero's branch, so an older spouse stays
                // unchanged while the main hero is 25 or younger.
                if (Hero.MainHero.Spouse != null)
                {
                    if (Hero.MainHero.Spouse.Age > 25 && !Hero.MainHero.Spouse.IsDead)
                    {
                        Hero.MainHero.Spouse.BirthDay = CampaignTime.Now - CampaignTime.Years(25f);
                    }
                }
            }
        }

        public override void SyncData(IDataStore dataStore) { }
    }
}
