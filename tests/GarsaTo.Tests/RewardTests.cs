using System.Collections.Generic;
using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 9: reward groups, level contents, legend effects and artifacts.
    public class RewardTests
    {
        [Fact]
        public void ProgressionTablesComeBackWithTheirLookups()
        {
            var master = new DorteLix
            {
                reward_data = new RewardDataProtocol(),
                user_level_contents = new UserLevelContentsProtocol(),
                legend_effect = new LegendEffectProtocol(),
                artifact = new ArtifactProtocol(),
            };
            var group = new RewardDataGroup(7, 1);
            group.Add(new RewardDataInfo(2, 100, 200, 0));
            master.reward_data.Add(group);
            master.user_level_contents.AddLevelContents(10, 3, 301);
            var legend = new LegendEffect { legend_effect_id = 1 };
            legend.awakenSkillList.Add(7001);
            master.legend_effect.tDic.Add(1, legend);
            master.artifact.Add(Artifact.ArtifactType.FireUp, 0, 5, 0, 1);
            master.artifact.Add(Artifact.ArtifactType.FireUp, 1, 10, 50, 1);

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.Equal(200, Assert.Single(loaded.reward_data.GetGroup(7)).tList[0].maximum);
            Assert.Equal(301, Assert.Single(loaded.user_level_contents.GetUserLevelContents(10).contents).img_id);
            Assert.Equal(new[] { 7001 }, loaded.legend_effect.GetLegendEffect(1).awakenSkillList);
            Assert.Equal(10, loaded.artifact.GetArtifactData(Artifact.ArtifactType.FireUp, 1).effect);
            Assert.Equal(1, loaded.artifact.tDic[Artifact.ArtifactType.FireUp].GetLevelMax());
            Assert.Equal(901001, loaded.artifact.GetImgId(Artifact.ArtifactType.FireUp));
        }

        [Fact]
        public void RewardGroupsByGroupAndByIndex()
        {
            var rewards = new RewardDataProtocol();
            rewards.Add(new RewardDataGroup(7, 1));
            rewards.Add(new RewardDataGroup(8, 1));
            var first = new RewardDataGroup(7, 2);
            var last = new RewardDataGroup(7, 2);
            rewards.Add(first);
            rewards.Add(last);

            Assert.Equal(new[] { 1, 2, 2 }, rewards.GetGroup(7).ConvertAll(g => g.index));
            Assert.Empty(rewards.GetGroup(9));
            Assert.Same(last, rewards.GetGroup(7, 2));
            Assert.Null(rewards.GetGroup(8, 2));
        }

        [Fact]
        public void LevelContentsGatherPerLevelAndUnknownLookupsGiveNull()
        {
            var contents = new UserLevelContentsProtocol();
            contents.AddLevelContents(10, 3, 301);
            contents.AddLevelContents(10, 4, 302);

            Assert.Equal(new[] { 3, 4 }, contents.GetUserLevelContents(10).contents.ConvertAll(c => c.content_id));
            Assert.Equal(10, contents.GetUserLevelContents(10).lv);
            Assert.Null(contents.GetUserLevelContents(11));
            Assert.Null(new LegendEffectProtocol().GetLegendEffect(1));
        }

        [Fact]
        public void ArtifactLevelsCategoriesAndImages()
        {
            var artifacts = new ArtifactProtocol();
            artifacts.Add(Artifact.ArtifactType.PowerUpCostReduce, 0, 5, 0, 1);
            artifacts.Add(Artifact.ArtifactType.PowerUpCostReduce, 1, 8, 40, 3);
            artifacts.Add(Artifact.ArtifactType.ExpUp, 0, 2, 0, 2);

            Artifact reduce = artifacts.tDic[Artifact.ArtifactType.PowerUpCostReduce];
            Assert.Equal(Artifact.ArtifactCategory.Legend, reduce.category);
            Assert.Equal(1, reduce.GetLevelMax());
            Assert.Equal(0, artifacts.tDic[Artifact.ArtifactType.ExpUp].GetLevelMax());
            Assert.Equal(-1, new Artifact().GetLevelMax());
            Assert.Equal(903024, artifacts.GetImgId(Artifact.ArtifactType.PowerUpCostReduce));
            Assert.Equal(0, artifacts.GetImgId(Artifact.ArtifactType.None));
            Assert.Throws<KeyNotFoundException>(() => artifacts.GetArtifactData(Artifact.ArtifactType.HpUp, 0));
        }
    }
}
