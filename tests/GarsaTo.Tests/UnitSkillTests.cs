using System;
using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 3: units and skills built from table rows.
    public class UnitSkillTests
    {
        [Fact]
        public void UnitAndSkillTablesComeBackReadyForBattle()
        {
            var master = new DorteLix { unit = new UnitProtocol(), active_skill = new ActiveSkillProtocol(), awakened_skill = new AwakenedSkillProtocol() };
            master.unit.dic.Add(101, TestRows.Unit(101, 1, atkPerLv: 250, dodge: 10));
            master.active_skill.dic.Add(6001, new ActiveSkill(6001, 1, 1, 4, 1, 12, 3, 150, 4000, 8, 20, 0, 0, 1, 0, 0, 0));
            master.awakened_skill.dic.Add(7001, new AwakenedSkill(7001, 1, 1, 30, 1, 0, 3, 0, 1, 50, 1, 2, 25, 4, 900, 60, 1, 1, 0, 7));

            DorteLix loaded = MasterData.RoundTrip(master);

            Unit unit = loaded.unit.dic[101];
            // These ids come from the TestRows unit row. Only 6001 and 7001 exist in the skill
            // tables.
            Assert.Equal(new[] { 6001, 6002, 6003 }, unit.active_skill_id_list);
            Assert.Equal(new[] { 7001, 7002 }, unit.awakened_skill_id_list);
            // atkPerLv 250 is read back as 2.5, but dodge 10 stays 10f, so only some stats are
            // divided by 100.
            Assert.Equal(2.5f, unit.atk_per_lv.Data);
            Assert.Equal(1.5f, unit.def_per_lv.Data);
            Assert.Equal(10f, unit.dodge.Data);
            Assert.Equal(150f, unit.critical_bonus.Data);

            ActiveSkill skill = loaded.active_skill.dic[6001];
            // Target 12, pattern 3 and value 150 form the first pattern slot, which becomes
            // MainSPI.
            Assert.Equal(3, skill.MainSPI.Pattern);
            Assert.Equal(150, skill.MainSPI.value_cypher.Data);
            Assert.Equal(12, skill.GetTargetPatterrnIDByPatternIndex(1));

            AwakenedSkill awakened = loaded.awakened_skill.dic[7001];
            // Each listed shape becomes one jewel condition, in order.
            Assert.Equal(new[] { Jewel.JEWEL_SHAPE.CIRCLE, Jewel.JEWEL_SHAPE.SQUARE }, awakened.awakeningJewelCondition.ConvertAll(c => c.shape));
            Assert.Equal(25f, awakened.ApplyValueCypher);
            Assert.Equal(60, awakened.buff_prob_cypher.Data);
            Assert.Equal(50, awakened.check_value_cypher.Data);
        }

        [Fact]
        public void CompareAttributeFollowsTheElementCycle()
        {
            Unit fire = TestRows.Unit(1, 1), water = TestRows.Unit(2, 2), wood = TestRows.Unit(3, 3);
            Unit light = TestRows.Unit(4, 4), dark = TestRows.Unit(5, 5);

            // Fire beats wood, wood beats water and water beats fire. Light and dark each beat the
            // other. Any other pairing, including the same element, gives 0.
            Assert.Equal(1, fire.CompareAttribute(wood));
            Assert.Equal(1, wood.CompareAttribute(water));
            Assert.Equal(1, water.CompareAttribute(fire));
            Assert.Equal(-1, wood.CompareAttribute(fire));
            Assert.Equal(-1, water.CompareAttribute(wood));
            Assert.Equal(-1, fire.CompareAttribute(water));
            Assert.Equal(1, light.CompareAttribute(dark));
            Assert.Equal(1, dark.CompareAttribute(light));
            Assert.Equal(0, fire.CompareAttribute(light));
            Assert.Equal(0, dark.CompareAttribute(water));
            Assert.Equal(0, wood.CompareAttribute(TestRows.Unit(6, 3)));
        }

        [Fact]
        public void SkillCountsAndVariableSkillList()
        {
            Unit unit = TestRows.Unit(101, 1);
            unit.AddVariableActiveSkill(8001);
            unit.AddVariableActiveSkill(8002);

            // Variable skills are counted apart from the three table skills, and clearing them
            // leaves those untouched.
            Assert.Equal(3, unit.GetActiveSkillCount());
            Assert.Equal(2, unit.GetAwakenedSkillCount());
            Assert.Equal(2, unit.GetVariableActiveSkillCount());
            unit.ClearVariableActiveSkill();
            Assert.Equal(0, unit.GetVariableActiveSkillCount());
        }

        [Fact]
        public void EmptyPatternSlotsAreSkippedAndLegacyTargetsBorrowPatternZero()
        {
            var secondOnly = new ActiveSkill(1, 0, 0, 3, 1, 0, 0, 0, 22, 9, 40, 0, 0, 0, 0, 0, 0);
            // The first slot has pattern 0, so it is skipped and the second slot becomes the only
            // entry and MainSPI.
            Assert.Equal(9, Assert.Single(secondOnly.activeSkillPatternInfo).pattern);
            Assert.Equal(22, secondOnly.MainSPI.target);

            var legacyFirst = new ActiveSkill(2, 0, 0, 3, 1, 4000, 1, 10, 4000, 2, 20, 0, 0, 0, 0, 0, 0);
            Assert.Equal(4000, legacyFirst.GetTargetPatterrnIDByPatternIndex(0));

            var none = new ActiveSkill(3, 0, 0, 3, 1, 12, 0, 0, 13, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Empty(none.activeSkillPatternInfo);
            // With no pattern slots MainSPI throws ArgumentOutOfRangeException rather than
            // returning a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => none.MainSPI);
        }
    }
}
