// Stand-in for the game: only what ForeverYoung calls.
using System;
using TaleWorlds.Core;

namespace TaleWorlds.Core
{
    public interface IGameStarter { }
    public class Game
    {
        public object GameType;
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnGameStart(Game game, IGameStarter gameStarterObject) { }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public interface IDataStore { }
    public class Campaign { }

    public abstract class CampaignBehaviorBase
    {
        public abstract void RegisterEvents();
        public abstract void SyncData(IDataStore dataStore);
    }

    public class CampaignGameStarter : IGameStarter
    {
        /// <summary>
        /// Calls RegisterEvents at once, unlike the game, which only stores the behavior here and
        /// registers its events later, when the campaign starts.
        /// </summary>
        public void AddBehavior(CampaignBehaviorBase behavior) => behavior.RegisterEvents();
    }

    public class MbEvent
    {
        public Action Invoke = () => { };
        public void AddNonSerializedListener(object owner, Action action) => Invoke += action;
    }

    public static class CampaignEvents
    {
        public static MbEvent AfterDailyTickEvent = new MbEvent();
    }

    public static class CampaignTime
    {
        public static float Now;
        public static float Years(float years) => years;
    }

    public class Hero
    {
        public static Hero MainHero;
        public float BirthDay;
        public Hero Spouse;
        public bool IsDead;
        public float Age => CampaignTime.Now - BirthDay;
    }
}
