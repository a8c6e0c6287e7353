#:project ../src/ForeverYoung
// Plays the game's part: starts a campaign with the mod, ends a day.
using TaleWorlds.CampaignSystem;

// With Now at 0, "30" gives BirthDay -30 and Age 30.
Hero Born(string age) => new Hero { BirthDay = CampaignTime.Now - CampaignTime.Years(float.Parse(age)) };
var hero = Hero.MainHero = Born(args[0]);
hero.Spouse = Born(args[1]);
hero.Spouse.IsDead = args.Contains("dead");
// Must run before the tick below, or the mod's daily listener is never added.
new Module().Start();
CampaignEvents.AfterDailyTickEvent.Invoke();
Console.WriteLine($"{hero.Age} {hero.Spouse.Age}");

class Module : ForeverYoung.SubModule
{
    public void Start() => OnGameStart(new TaleWorlds.Core.Game { GameType = new Campaign() }, new CampaignGameStarter());
}
