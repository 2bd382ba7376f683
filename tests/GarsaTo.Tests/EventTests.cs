using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 8: timed events, exploring, village periods, event redirect ids and push messages.
    public class EventTests
    {
        const long January1 = 1767225600;
        const long February1 = 1769904000;

        [Fact]
        public void EventTablesComeBackWithTheirLookups()
        {
            var master = new DorteLix
            {
                time_event = new TimeEventProtocol(),
                explore = new ExploreProtocol(),
                village_time_table = new VillageProtocol(),
                mercury_event_pid = new MercuryEventPidProtocol(),
                push_msg_info = new PushMsgInfoProtocol(),
            };
            master.time_event.Add("double_exp", new TimeEventInfo("double_exp", "2026-01-01 00:00:00", "2026-02-01 00:00:00", 1, 2, 3));
            master.explore.dic.Add(1, new Explore(1, 3600, 5, 10, 1, 3, 0, 0, 0, 0, 2, 500, 0, 0, 0, 0, 0, 0, 0));
            master.village_time_table.Add(1, "2026-01-01", "2026-01-31", 2);
            master.mercury_event_pid.AddEventPid(100, 1, 5001, 6001);
            master.push_msg_info.Add(1, 0, 3600);
            master.push_msg_info.AddMsg(1, "en", "Stamina", "Your stamina is full");

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.Equal(2, loaded.time_event.GetProcessedValue("double_exp", January1 + 60));
            Explore explore = loaded.explore.Dic[1];
            Assert.Equal(500, explore.rewardItems[0].reward_amount);
            explore.state = Explore.State.Reward;
            Assert.Equal(1, loaded.explore.GetRewardCount(0));
            Assert.Equal("2026-01-31", Assert.Single(loaded.village_time_table.tList).end);
            Assert.Equal(5001, loaded.mercury_event_pid.tDic_ios[100].tDic[1]);
            Assert.Equal(6001, loaded.mercury_event_pid.tDic_android[100].tDic[1]);
            Assert.Equal("Stamina", loaded.push_msg_info.GetMsgInfo(1).GetMsg("en").title);
        }

        [Fact]
        public void ProcessedValueFollowsTheEventPhases()
        {
            var events = new TimeEventProtocol();
            events.Add("double_exp", new TimeEventInfo("double_exp", "2026-01-01 00:00:00", "2026-02-01 00:00:00", 1, 2, 3));
            events.Add("open_end", new TimeEventInfo("open_end", "2026-01-01 00:00:00", "never", 1, 2, 3));
            events.Add("no_start", new TimeEventInfo("no_start", "soon", "2026-02-01 00:00:00", 1, 2, 3));

            Assert.Equal(1, events.GetProcessedValue("double_exp", January1 - 1));
            Assert.Equal(2, events.GetProcessedValue("double_exp", January1));
            Assert.Equal(2, events.GetProcessedValue("double_exp", February1));
            Assert.Equal(3, events.GetProcessedValue("double_exp", February1 + 1));
            Assert.Equal(3, events.GetProcessedValue("double_exp", January1 - 1));
            Assert.Equal(2, events.GetProcessedValue("open_end", February1 + 1));
            Assert.Equal(1, events.GetProcessedValue("no_start", January1));
            Assert.Equal(3, events.GetProcessedValue("no_start", February1 + 1));
            Assert.Equal(-1, events.GetProcessedValue("unknown", January1));
        }

        [Fact]
        public void RewardCountTakesRewardsAndFinishedExplorations()
        {
            var explores = new ExploreProtocol();
            explores.dic.Add(1, new Explore { state = Explore.State.Reward });
            explores.dic.Add(2, new Explore { state = Explore.State.Exploring, time = 100 });
            explores.dic.Add(3, new Explore { state = Explore.State.Exploring, time = 101 });
            explores.dic.Add(4, new Explore { state = Explore.State.Ready, time = 50 });
            explores.dic.Add(5, null);

            Assert.Equal(2, explores.GetRewardCount(100));
        }

        [Fact]
        public void VillageKeepsEveryPeriod()
        {
            var villages = new VillageProtocol();
            villages.Add(1, "2026-01-01", "2026-01-31", 2);
            villages.Add(1, "2026-03-01", "2026-03-31", 1);

            Assert.Equal(new[] { "2026-01-01", "2026-03-01" }, villages.tList.ConvertAll(v => v.start));
        }

        [Fact]
        public void EventPidRepeatReplacesOnBothPlatforms()
        {
            var pids = new MercuryEventPidProtocol();
            pids.AddEventPid(100, 1, 5001, 6001);
            pids.AddEventPid(100, 2, 5002, 6002);
            pids.AddEventPid(100, 1, 5011, 6011);

            Assert.Equal(5011, pids.tDic_ios[100].tDic[1]);
            Assert.Equal(6011, pids.tDic_android[100].tDic[1]);
            Assert.Equal(6002, pids.tDic_android[100].tDic[2]);
            Assert.Equal(100, pids.tDic_android[100].eventID);
        }

        [Fact]
        public void PushTextNeedsARegisteredIdAndKeepsTheFirstEntries()
        {
            var push = new PushMsgInfoProtocol();
            push.AddMsg(1, "en", "Early", "Dropped");
            push.Add(1, 0, 3600);
            push.Add(1, 1, 60);
            push.AddMsg(1, "en", "Stamina", "Your stamina is full");
            push.AddMsg(1, "en", "Later", "Ignored");
            push.AddMsg(2, "en", "Orphan", "Dropped");

            PushMsgInfo info = push.GetMsgInfo(1);
            Assert.Equal((0, 3600), (info.push_type, info.push_after));
            Assert.Equal("Stamina", info.GetMsg("en").title);
            Assert.Null(info.GetMsg("ja"));
            Assert.Null(push.GetMsgInfo(2));
        }
    }
}
