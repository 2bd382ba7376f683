/*
 * Describes dungeons and their stages as protobuf-net messages: a Dungeon holds a list of Stage
 * records, and each Stage carries its table values plus a list of DungeonItem drops. Integer table
 * codes are exposed as enums or bools through read-only properties. The clear and open flags are
 * plain properties without ProtoMember tags, so they are not serialized. They have to be reset
 * with InitializeState and filled through SetStageClear.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo {
    //------------------------------------------------------
    // 던전
    //------------------------------------------------------
    [ProtoContract]
    public class Dungeon
    {
        /// <summary>
        /// Values start at 1, so a Stage whose type is 0 casts to an unnamed DUNGEON_CATEGORY value
        /// rather than NORMAL.
        /// </summary>
        public enum DUNGEON_CATEGORY {
            NORMAL = 1,
            EVENT = 2,
            RAID = 3,
            CHALLENGE = 4,
            BOSS = 5,
        }

        [ProtoMember(1)]
        public int dungeon_id;

        [ProtoMember(2)]
        public List<Stage> stageList;

        /// <summary>
        /// protobuf-net calls this parameterless constructor before reading, so stageList is
        /// non-null even when the message holds no stages.
        /// </summary>
        public Dungeon() {
            stageList = new List<Stage>();
        }
    }

    //------------------------------------------------------
    // 스테이지
    // 서버: #_dungeon_stage_tb
    //------------------------------------------------------
    [ProtoContract]
    public class Stage
    {
        /// <summary>
        /// Tag numbers are the wire identifiers; changing any of them breaks reading data already
        /// written with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public int dungeon_id;	//던전관리 아이디

        [ProtoMember(2)]
        public int stage_id;	//스테이지 아이디
        
        [ProtoMember(3)]
        public int background;	//배경 인덱스

        [ProtoMember(4)]
        public int type;	//스테이지 타입 (일반/이벤트/레이드/도전/보스)

        [ProtoMember(5)]
        public int lv;	//레벨

        [ProtoMember(6)]
        public int share;	//파티 배치 가능여부
        
        [ProtoMember(7)]
        public int dungeon_clear;	//마지막 스테이지 인가

        [ProtoMember(8)]
        public int need_clear_stage_id;	//이전 스테이지 아이디

        [ProtoMember(9)]
        public int wave_cnt;	//웨이브 총 개수

        [ProtoMember(10)]
        public int cost;	//요구 비용1 (전투력)

        [ProtoMember(13)]
        public int restriction;	//진입 불가 조건
        
        [ProtoMember(14)]
        public int global_cooltime;	//진입 가능 시간

        [ProtoMember(15)]
        public int index_day;	//요일

        [ProtoMember(16)]
        public List<DungeonItem> dungeonItemList;	// 드랍 아이템 리스트 (클라 체크용)
        
        [ProtoMember(17)]
        public int boss;

        [ProtoMember(18)]
        public List<int> waveList;

        //ETC
        public string field_name;

		public Stage() {
            dungeonItemList = new List<DungeonItem>();
            waveList = new List<int>();
        }

        /// <summary>
        /// Copies each table column into its field and gives both lists and field_name empty,
        /// non-null values; the parameterless constructor leaves field_name null.
        /// </summary>
        public Stage(int param_dungeon_id, int param_stage_id, int param_background, int param_type, int param_lv, int param_share, int param_dungeon_clear, int param_need_clear_stage_id, int param_wave_cnt, int param_cost, int param_restriction, int param_global_cooltime, int param_index_day, int param_boss) {
            dungeonItemList = new List<DungeonItem>();
            waveList = new List<int>();

            this.dungeon_id = param_dungeon_id;
            this.stage_id = param_stage_id;
            this.background = param_background;
            this.type = param_type;
            this.lv = param_lv;
            this.share = param_share;
            this.dungeon_clear = param_dungeon_clear;
            this.need_clear_stage_id = param_need_clear_stage_id;
            this.wave_cnt = param_wave_cnt;
            this.cost = param_cost;
            this.restriction = param_restriction;
            this.global_cooltime = param_global_cooltime;
            this.index_day = param_index_day;
            this.boss = param_boss;
            this.field_name = string.Empty;
        }

        public Dungeon.DUNGEON_CATEGORY DungeonCategory {
            get {
                return (Dungeon.DUNGEON_CATEGORY)type;
            }
        }

        /// <summary>
        /// Any nonzero dungeon_clear counts as true, e.g. 1 or -1; only 0 gives false.
        /// </summary>
        public bool DungeonClearStage {
            get {
                if(dungeon_clear == 0)	return false;
                else					return true;
            }
        }

        // 클리어 정보
        public bool ClearStage { get; set; }    // 클리어 했는가 true이면 클리어, false이면 안한 것
        public bool ClearNeedStage { get; set; }// 전 스테이지를 클리어 했는가
        public int ClearStar { get; set; }      // 클리어 별 하나는 0, 하나 클리어 1, 별 두개 2, 별 세개 클리어는 3

        public bool Opened { get; set; }        // 한번이라도 열은 스테이지
        public bool NewStage { get; set; }		// 직전 스테이지를 클리어한 후 새로이 뜬 스테이지

		/// <summary>
		/// Clears every runtime progress flag and also zeroes the serialized dungeon_clear field,
		/// so DungeonClearStage reads false afterwards until dungeon_clear is set again.
		/// </summary>
		public void InitializeState() {
            Opened = false;
            ClearStage = false;
			NewStage = false;
            ClearStar = 0;

			this.dungeon_clear = 0;
			this.ClearNeedStage = false;
        }

        /// <summary>
        /// Marks the stage cleared and stores the star count as given, with no range check; Opened,
        /// NewStage and ClearNeedStage are left unchanged.
        /// </summary>
        public void SetStageClear(int clear_star) {
            ClearStage = true;
            ClearStar = clear_star;
        }
    }

    [ProtoContract]
    public class DungeonItem
    {
        [ProtoMember(1)]
        public int rsc_id;    //id
        
        [ProtoMember(2)]
        public int qty;   //수량

        public DungeonItem()
        {

        }
        public DungeonItem( int param_rsc_id, int param_qty)
        {
            this.rsc_id = param_rsc_id;
            this.qty = param_qty;
        }
    }
}
