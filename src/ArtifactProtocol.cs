/*
 * Holds artifact definitions keyed by artifact type, each with per-level effect and cost data,
 * plus a fixed table of image IDs indexed by the type's integer value. Rows are fed in one at a
 * time through Add, which groups them under one Artifact per type. GetArtifactData then reads back
 * a level's data, and GetImgId reads an image ID from the table. Only tDic is marked as a protobuf
 * member; the image table is filled in code.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class ArtifactProtocol:MetaInfo
    {
        /// <summary>
        /// Compares artifact types by value and hashes each one by its underlying integer; the
        /// constructor hands it to the dictionary.
        /// </summary>
        public struct ComparerEnum : IEqualityComparer<Artifact.ArtifactType>
        {
            public bool Equals(Artifact.ArtifactType x, Artifact.ArtifactType y)
            {
                return x == y;
            }

            public int GetHashCode(Artifact.ArtifactType obj)
            {
                return (int)obj;
            }
        }

        [ProtoMember(1)]
        public Dictionary<Artifact.ArtifactType,Artifact> tDic;
        //神器的ID
        public int[]imgIdArray = new int[]{
            0,
            901001,901002,901003,901004,
            901005,901006,901007,902008,902009,902010,902011,902012,902013,902014,901015,901016,901017,901018,
            902019,
            903020,903021,903022,903023,903024,
        };
        public ArtifactProtocol()
        {
            tDic = new Dictionary<Artifact.ArtifactType, Artifact>(new ComparerEnum());
        }
        /// <summary>
        /// Scans the stored artifacts for one of this type. If one is found, the level row is added
        /// to it; otherwise a new artifact is created with this first level and stored under the
        /// type. SetCategory is called again on every call, for each level row.
        /// </summary>
        public void Add(Artifact.ArtifactType type,int level,int effect,int cost,int category)
        {
            bool add = false;
            foreach(var v in tDic.Values)
            {
                if (v.artifactType == type)
                {
                    Artifact.LevelData data = new Artifact.LevelData();
                    data.effect = effect;
                    data.cost = cost;
                    v.SetCategory((Artifact.ArtifactCategory)category);
                    v.tData.Add(level, data);
                    add = true;
                    break;
                }
            }
            if (!add)
            {
                Artifact data = new Artifact();
                data.artifactType = type;
                Artifact.LevelData ldata = new Artifact.LevelData();
                ldata.effect = effect;
                ldata.cost = cost;
                data.SetCategory((Artifact.ArtifactCategory)category);
                data.tData.Add(level, ldata);
                tDic.Add(type,data);
            }
        }
        //imgid为0代表没有穿戴随机神器
        public int GetImgId(Artifact.ArtifactType type)
        {
            // The enum's integer value is used directly as the array index, so a type whose value
            // falls outside the array throws IndexOutOfRangeException.
            return imgIdArray[(int)type];
        }
        public Artifact.LevelData GetArtifactData(Artifact.ArtifactType type, int level)
        {
            // Throws KeyNotFoundException when no row of this type was ever added through Add.
            return tDic[type].tData[level];
        }
    }
}
