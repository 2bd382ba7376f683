/*
 * Declares protobuf-net contracts for a set of game data tables, plus wrappers that hold numbers
 * in transformed form. MetaInfo is the shared base carrying a version number. Its ProtoInclude
 * list registers each listed type under a fixed tag, so a stream written as MetaInfo reads back as
 * the right subclass. DorteLix gathers one instance of each protocol table into a single message.
 * SecProtoInt, SecProtoFloat and SecProtoDouble keep a value masked or rescaled, and SecProtoInt
 * checks a companion field on every read. AwakenedSkill rows sit in an int-keyed dictionary and
 * keep three values both plain and in SecProtoInt form.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo
{
	// Each ProtoInclude tag, 1000 to 1109, names the subtype written in the stream. The tags must
	// stay unchanged and unique for existing data to keep decoding. They must also not clash with
	// MetaInfo's own member numbers, of which only 1 is used. protobuf-net writes a subtype's
	// fields in a nested message under its tag, so subclasses can reuse member numbers such as 1
	// without colliding with version.
	[global::ProtoBuf.ProtoContract()]
	[global::ProtoBuf.ProtoInclude(1000, typeof(DorteLix))]
	[global::ProtoBuf.ProtoInclude(1001, typeof(UserLevelProtocol))]
	[global::ProtoBuf.ProtoInclude(1002, typeof(AwakenedSkillProtocol))]
	[global::ProtoBuf.ProtoInclude(1003, typeof(PatternProtocol))]
	[global::ProtoBuf.ProtoInclude(1004, typeof(BuffProtocol))]
	[global::ProtoBuf.ProtoInclude(1005, typeof(UnitLevelProtocol))]
	[global::ProtoBuf.ProtoInclude(1006, typeof(UnitPowerupCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1007, typeof(UnitPowerupRateProtocol))]
	[global::ProtoBuf.ProtoInclude(1008, typeof(DungeonProtocol))]
	[global::ProtoBuf.ProtoInclude(1009, typeof(ShopProtocol))]
	[global::ProtoBuf.ProtoInclude(1010, typeof(ShopDetailProtocol))]
	[global::ProtoBuf.ProtoInclude(1011, typeof(EquipmentPowerupCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1012, typeof(RewardRankArenaProtocol))]
	[global::ProtoBuf.ProtoInclude(1013, typeof(RewardInviteProtocol))]
	[global::ProtoBuf.ProtoInclude(1014, typeof(TicketUnitProtocol))]
	[global::ProtoBuf.ProtoInclude(1015, typeof(TicketEquipmentProtocol))]
	[global::ProtoBuf.ProtoInclude(1016, typeof(TicketJewelProtocol))]
	[global::ProtoBuf.ProtoInclude(1017, typeof(ActiveSkillProtocol))]
	[global::ProtoBuf.ProtoInclude(1018, typeof(UnitProtocol))]
	[global::ProtoBuf.ProtoInclude(1019, typeof(JewelProtocol))]
	[global::ProtoBuf.ProtoInclude(1020, typeof(EquipmentProtocol))]
	[global::ProtoBuf.ProtoInclude(1021, typeof(JewelCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1022, typeof(UnitFragmentProtocol))]
	[global::ProtoBuf.ProtoInclude(1023, typeof(GeneralProtocol))]
	[global::ProtoBuf.ProtoInclude(1024, typeof(SkillEffectProtocol))]
	[global::ProtoBuf.ProtoInclude(1025, typeof(AchievementProtocol))]
	[global::ProtoBuf.ProtoInclude(1026, typeof(TutorialProtocol))]
	[global::ProtoBuf.ProtoInclude(1027, typeof(ExploreProtocol))]
	[global::ProtoBuf.ProtoInclude(1028, typeof(RewardRankBossRaidProtocol))]
	[global::ProtoBuf.ProtoInclude(1029, typeof(BossRaidProtocol))]
	[global::ProtoBuf.ProtoInclude(1030, typeof(SummonProtocol))]
	[global::ProtoBuf.ProtoInclude(1031, typeof(BoostProtocol))]
	[global::ProtoBuf.ProtoInclude(1032, typeof(SkillEffectSoundProtocol))]
	[global::ProtoBuf.ProtoInclude(1033, typeof(ArtifactProtocol))]
	[global::ProtoBuf.ProtoInclude(1034, typeof(TargetProtocol))]
	[global::ProtoBuf.ProtoInclude(1035, typeof(EquipmentUndressCostProtocal))]
	[global::ProtoBuf.ProtoInclude(1036, typeof(SkillInvocationProtocal))]
	[global::ProtoBuf.ProtoInclude(1037, typeof(UnitEvolutionCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1038, typeof(UnitBreakOutCostCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1039, typeof(BeginnerPackProtocol))]
	[global::ProtoBuf.ProtoInclude(1040, typeof(VersionAssetProtocol))]
	[global::ProtoBuf.ProtoInclude(1041, typeof(ShopPackageProtocol))]
	[global::ProtoBuf.ProtoInclude(1042, typeof(ShopPackageDetailProtocol))]
	[global::ProtoBuf.ProtoInclude(1043, typeof(LegendEffectProtocol))]
	[global::ProtoBuf.ProtoInclude(1044, typeof(EnemyPositionProtocol))]
	[global::ProtoBuf.ProtoInclude(1045, typeof(InAppInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1046, typeof(SupportBeginnerBonusProtocol))]
	[global::ProtoBuf.ProtoInclude(1047, typeof(WaveDetailProtocol))]
	[global::ProtoBuf.ProtoInclude(1048, typeof(DungeonClearRewardProtocol))]
	[global::ProtoBuf.ProtoInclude(1049, typeof(FixedUnitInfo))]
	[global::ProtoBuf.ProtoInclude(1050, typeof(FixedUnitInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1051, typeof(FixedEquipmentInfo))]
	[global::ProtoBuf.ProtoInclude(1052, typeof(FixedEquipmentInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1053, typeof(FixedJewelInfo))]
	[global::ProtoBuf.ProtoInclude(1054, typeof(FixedJewelInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1055, typeof(PushMsg))]
	[global::ProtoBuf.ProtoInclude(1056, typeof(PushMsgInfo))]
	[global::ProtoBuf.ProtoInclude(1057, typeof(PushMsgInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1058, typeof(InitAccountProtocol))]
	[global::ProtoBuf.ProtoInclude(1059, typeof(RewardDataInfo))]
	[global::ProtoBuf.ProtoInclude(1060, typeof(RewardDataGroup))]
	[global::ProtoBuf.ProtoInclude(1061, typeof(RewardDataProtocol))]
	[global::ProtoBuf.ProtoInclude(1062, typeof(GuildLevelProtocol))]
	[global::ProtoBuf.ProtoInclude(1063, typeof(UserLevelContentsProtocol))]
	[global::ProtoBuf.ProtoInclude(1064, typeof(MercuryEventPidProtocol))]
	[global::ProtoBuf.ProtoInclude(1065, typeof(GuildConditionInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1066, typeof(GuildMissionInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1067, typeof(GuildShopProtocol))]
	[global::ProtoBuf.ProtoInclude(1068, typeof(GameDBProtocol))]
	[global::ProtoBuf.ProtoInclude(1069, typeof(EquipmentCreateLegendaryProtocol))]
	[global::ProtoBuf.ProtoInclude(1070, typeof(EquipmentExtractionProtocol))]
	[global::ProtoBuf.ProtoInclude(1071, typeof(BeLegendPointProtocol))]
	[global::ProtoBuf.ProtoInclude(1072, typeof(BeLegendRewardProtocol))]
	[global::ProtoBuf.ProtoInclude(1073, typeof(GuideQuestProtocol))]
	[global::ProtoBuf.ProtoInclude(1074, typeof(UnitTicketFragmentProtocol))]
	[global::ProtoBuf.ProtoInclude(1075, typeof(GuildMissionLevelProtocol))]
	[global::ProtoBuf.ProtoInclude(1076, typeof(ArenaBuffProtocol))]
	[global::ProtoBuf.ProtoInclude(1077, typeof(GuildBattleStageProtocol))]
	[global::ProtoBuf.ProtoInclude(1078, typeof(RewardRankGuildBattleProtocol))]
	[global::ProtoBuf.ProtoInclude(1079, typeof(RewardReturnUserProtocol))]
	[global::ProtoBuf.ProtoInclude(1080, typeof(UnitSealProtocol))]
	[global::ProtoBuf.ProtoInclude(1081, typeof(OneYearAnniversaryEventProtocol))]
	[global::ProtoBuf.ProtoInclude(1082, typeof(UnitBlessCostProtocol))]
	[global::ProtoBuf.ProtoInclude(1083, typeof(ShopGoodsEtcProtocol))]
	[global::ProtoBuf.ProtoInclude(1084, typeof(TimeBonusRewardProtocol))]
	[global::ProtoBuf.ProtoInclude(1085, typeof(TowerRewardProtocol))]
	[global::ProtoBuf.ProtoInclude(1086, typeof(PanhoSummonLimitProtocol))]
	[global::ProtoBuf.ProtoInclude(1087, typeof(GuildBattleRankRewardProtocol))]
	[global::ProtoBuf.ProtoInclude(1088, typeof(GuildBattleInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1089, typeof(ActiveSkillSetProtocol))]
	[global::ProtoBuf.ProtoInclude(1090, typeof(RecommandFilterProtocol))]
	[global::ProtoBuf.ProtoInclude(1091, typeof(CurrencyCodeProtocol))]
	[global::ProtoBuf.ProtoInclude(1092, typeof(GuildBattleUniStageProtocol))]
	[global::ProtoBuf.ProtoInclude(1093, typeof(EquipmentPowerupStoneProtocol))]
	[global::ProtoBuf.ProtoInclude(1094, typeof(EquipmentExtractionBonusProtocol))]
	[global::ProtoBuf.ProtoInclude(1095, typeof(CollectionUnitProtocol))]
	[global::ProtoBuf.ProtoInclude(1096, typeof(BeginnerQuestProtocol))]
	[global::ProtoBuf.ProtoInclude(1097, typeof(PetProtocol))]
	[global::ProtoBuf.ProtoInclude(1098, typeof(PetLevelUpProtocol))]
	[global::ProtoBuf.ProtoInclude(1099, typeof(TicketPetProtocol))]
	[global::ProtoBuf.ProtoInclude(1100, typeof(FixedPetInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1101, typeof(CollectionProtocol))]
	[global::ProtoBuf.ProtoInclude(1102, typeof(VillageProtocol))]
	[global::ProtoBuf.ProtoInclude(1103, typeof(OptimizationProtocol))]
	[global::ProtoBuf.ProtoInclude(1104, typeof(TimeEventInfo))]
	[global::ProtoBuf.ProtoInclude(1105, typeof(TimeEventProtocol))]
	[global::ProtoBuf.ProtoInclude(1106, typeof(CostumeInfoProtocol))]
	[global::ProtoBuf.ProtoInclude(1107, typeof(CostumeSkillEffectProtocol))]
	[global::ProtoBuf.ProtoInclude(1108, typeof(EnhancedActiveSkillProtocol))]
	[global::ProtoBuf.ProtoInclude(1109, typeof(TwoYearAnniversaryEvent))]
	public class MetaInfo
	{
		// Field 1 of the base message, shared by every subclass through inheritance and written
		// alongside the subtype's nested fields.
		[global::ProtoBuf.ProtoMember(1)]
		public int version;
	}


	/// <summary>
	/// Container with one field per protocol table, numbered 1 to 101. A table that was not written
	/// stays null after reading, because none of these fields has an initializer. Callers must
	/// therefore null-check any table they use.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class DorteLix:MetaInfo
	{
		/// <summary>
		/// Member numbers here belong to DorteLix's own nested message. Number 1 does not conflict
		/// with MetaInfo.version, which is also number 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public UserLevelProtocol user_level;
		[global::ProtoBuf.ProtoMember(2)]
		public AwakenedSkillProtocol awakened_skill;
		[global::ProtoBuf.ProtoMember(3)]
		public PatternProtocol pattern;
		[global::ProtoBuf.ProtoMember(4)]
		public BuffProtocol buff;
		[global::ProtoBuf.ProtoMember(5)]
		public UnitLevelProtocol unit_level;
		
		[global::ProtoBuf.ProtoMember(6)]
		public UnitPowerupCostProtocol unit_powerup_cost;
		[global::ProtoBuf.ProtoMember(7)]
		public UnitPowerupRateProtocol unit_powerup_rate;
		[global::ProtoBuf.ProtoMember(8)]
		public DungeonProtocol dungeon;
		[global::ProtoBuf.ProtoMember(9)]
		public ShopProtocol shop;
		[global::ProtoBuf.ProtoMember(10)]
		public ShopDetailProtocol shop_detail;
		[global::ProtoBuf.ProtoMember(11)]
		public EquipmentPowerupCostProtocol equipment_powerup_cost;
		[global::ProtoBuf.ProtoMember(12)]
		public RewardRankArenaProtocol reward_rank_arena;
		[global::ProtoBuf.ProtoMember(13)]
		public RewardInviteProtocol reward_invite;
		[global::ProtoBuf.ProtoMember(14)]
		public TicketUnitProtocol ticket_unit;
		[global::ProtoBuf.ProtoMember(15)]
		public TicketEquipmentProtocol ticket_equipment;
		[global::ProtoBuf.ProtoMember(16)]
		public TicketJewelProtocol ticket_jewel;
		[global::ProtoBuf.ProtoMember(17)]
		public ActiveSkillProtocol active_skill;
		[global::ProtoBuf.ProtoMember(18)]
		public UnitProtocol unit;
		[global::ProtoBuf.ProtoMember(19)]
		public JewelProtocol jewel;
		[global::ProtoBuf.ProtoMember(20)]
		public EquipmentProtocol equipment;
		[global::ProtoBuf.ProtoMember(21)]
		public JewelCostProtocol jewel_cost;
		[global::ProtoBuf.ProtoMember(22)]
		public UnitFragmentProtocol unit_fragment;
		[global::ProtoBuf.ProtoMember(23)]
		public GeneralProtocol general;
		[global::ProtoBuf.ProtoMember(24)]
		public SkillEffectProtocol skill_effect;
		[global::ProtoBuf.ProtoMember(25)]
		public AchievementProtocol achievement;
		[global::ProtoBuf.ProtoMember(26)]
		public TutorialProtocol tutorial;
		[global::ProtoBuf.ProtoMember(27)]
		public ExploreProtocol explore;
		[global::ProtoBuf.ProtoMember(28)]
		public RewardRankBossRaidProtocol reward_rank_boss_raid;
		[global::ProtoBuf.ProtoMember(29)]
		public BossRaidProtocol boss_raid;
		[global::ProtoBuf.ProtoMember(30)]
		public SummonProtocol summon;
		[global::ProtoBuf.ProtoMember(31)]
		public BoostProtocol boost;
		[global::ProtoBuf.ProtoMember(32)]
		public SkillEffectSoundProtocol skill_effect_sound;
		[global::ProtoBuf.ProtoMember(33)]
		public ArtifactProtocol artifact;
		[global::ProtoBuf.ProtoMember(34)]
		public TargetProtocol target;
		[global::ProtoBuf.ProtoMember(35)]
		public EquipmentUndressCostProtocal equipment_undress_cost;
		[global::ProtoBuf.ProtoMember(36)]
		public SkillInvocationProtocal skill_invocation;
		[global::ProtoBuf.ProtoMember(37)]
		public UnitEvolutionCostProtocol unit_evolution_cost;
		[global::ProtoBuf.ProtoMember(38)]
		public UnitBreakOutCostCostProtocol unit_breakout_cost;
		[global::ProtoBuf.ProtoMember(39)]
		public BeginnerPackProtocol beginner_pack;
		[global::ProtoBuf.ProtoMember(40)]
		public VersionAssetProtocol version_asset;
		[global::ProtoBuf.ProtoMember(41)]
		public ShopPackageProtocol shop_package;
		[global::ProtoBuf.ProtoMember(42)]
		public ShopPackageDetailProtocol shop_package_detail;
		[global::ProtoBuf.ProtoMember(43)]
		public LegendEffectProtocol legend_effect;
		[global::ProtoBuf.ProtoMember(44)]
		public EnemyPositionProtocol enemy_position;
		[global::ProtoBuf.ProtoMember(45)]
		public InAppInfoProtocol inapp;
		[global::ProtoBuf.ProtoMember(46)]
		public SupportBeginnerBonusProtocol support_beginner_bonus;
		[global::ProtoBuf.ProtoMember(47)]
		public WaveDetailProtocol wave_detail;
		[global::ProtoBuf.ProtoMember(48)]
		public DungeonClearRewardProtocol dungeon_clear_reward;
		[global::ProtoBuf.ProtoMember(49)]
		public FixedUnitInfoProtocol fixed_unit_info;
		[global::ProtoBuf.ProtoMember(50)]
		public FixedEquipmentInfoProtocol fixed_equipment_info;
		[global::ProtoBuf.ProtoMember(51)]
		public FixedJewelInfoProtocol fixed_jewel_info;
		[global::ProtoBuf.ProtoMember(52)]
		public PushMsgInfoProtocol push_msg_info;
		[global::ProtoBuf.ProtoMember(53)]
		public InitAccountProtocol init_account;
		[global::ProtoBuf.ProtoMember(54)]
		public RewardDataProtocol reward_data;
		[global::ProtoBuf.ProtoMember(55)]
		public GuildLevelProtocol guild_level;
		[global::ProtoBuf.ProtoMember(56)]
		public UserLevelContentsProtocol user_level_contents;
		[global::ProtoBuf.ProtoMember(57)]
		public MercuryEventPidProtocol mercury_event_pid;
		[global::ProtoBuf.ProtoMember(58)]
		public GuildConditionInfoProtocol guild_condition_info;
		[global::ProtoBuf.ProtoMember(59)]
		public GuildMissionInfoProtocol guild_mission_info;
		[global::ProtoBuf.ProtoMember(60)]
		public GuildShopProtocol guild_point_shop;
		[global::ProtoBuf.ProtoMember(61)]
		public GameDBProtocol game_db;
		[global::ProtoBuf.ProtoMember(62)]
		public EquipmentCreateLegendaryProtocol equipment_create_legendary_info;
		[global::ProtoBuf.ProtoMember(63)]
		public EquipmentExtractionProtocol equipment_extraction_info;
		[global::ProtoBuf.ProtoMember(64)]
		public BeLegendPointProtocol belegend_point;
		[global::ProtoBuf.ProtoMember(65)]
		public BeLegendRewardProtocol belegend_reward;
		[global::ProtoBuf.ProtoMember(66)]
		public GuideQuestProtocol guide_quest;
		[global::ProtoBuf.ProtoMember(67)]
		public UnitTicketFragmentProtocol unit_ticket_fragment;
		[global::ProtoBuf.ProtoMember(68)]
		public GuildMissionLevelProtocol guild_mission_level_info;
		[global::ProtoBuf.ProtoMember(69)]
		public ArenaBuffProtocol arenaBuff;
		[global::ProtoBuf.ProtoMember(70)]
		public GuildBattleStageProtocol guild_battle_stage_info;
		[global::ProtoBuf.ProtoMember(71)]
		public RewardRankGuildBattleProtocol reward_rank_guild_battle;
		[global::ProtoBuf.ProtoMember(72)]
		public RewardReturnUserProtocol reward_return_user;
		[global::ProtoBuf.ProtoMember(73)]
		public UnitSealProtocol unit_seal_info;
		
		[global::ProtoBuf.ProtoMember(74)]
		public OneYearAnniversaryEventProtocol one_year_anniversary_event;
		
		[global::ProtoBuf.ProtoMember(75)]
		public UnitBlessCostProtocol unit_bless_cost_info;
		[global::ProtoBuf.ProtoMember(76)]
		public ShopGoodsEtcProtocol shop_goods_etc_info;
		[global::ProtoBuf.ProtoMember(77)]
		public TimeBonusRewardProtocol time_bonus_reward_info;
		[global::ProtoBuf.ProtoMember(78)]
		public TowerRewardProtocol tower_reward_info;
		[global::ProtoBuf.ProtoMember(79)]
		public PanhoSummonLimitProtocol panho_summon_limit;
		
		[global::ProtoBuf.ProtoMember(80)]
		public GuildBattleRankRewardProtocol guild_battle_rank_reward_info;
		
		[global::ProtoBuf.ProtoMember(81)]
		public GuildBattleInfoProtocol guild_battle_info;
		
		[global::ProtoBuf.ProtoMember(82)]
		public ActiveSkillSetProtocol active_skill_set;
		
		[global::ProtoBuf.ProtoMember(83)]
		public RecommandFilterProtocol recommand_filter_info;
		
		[global::ProtoBuf.ProtoMember(84)]
		public CurrencyCodeProtocol currency_code;
		
		[global::ProtoBuf.ProtoMember(85)]
		public GuildBattleUniStageProtocol guild_battle_uni_stage_info;
		
		[global::ProtoBuf.ProtoMember(86)]
		public EquipmentPowerupStoneProtocol equipment_powerup_stone;
		
		[global::ProtoBuf.ProtoMember(87)]
		public EquipmentExtractionBonusProtocol equipment_extraction_bonus;
		
		[global::ProtoBuf.ProtoMember(88)]
		public CollectionUnitProtocol collection_unit_info;
		
		[global::ProtoBuf.ProtoMember(89)]
		public BeginnerQuestProtocol beginner_quest;
		
		[global::ProtoBuf.ProtoMember(90)]
		public PetProtocol pet_info;
		
		[global::ProtoBuf.ProtoMember(91)]
		public PetLevelUpProtocol pet_level_up;
		
		[global::ProtoBuf.ProtoMember(92)]
		public TicketPetProtocol ticket_pet;
		
		[global::ProtoBuf.ProtoMember(93)]
		public FixedPetInfoProtocol fixed_pet_info;
		
		[global::ProtoBuf.ProtoMember(94)]
		public CollectionProtocol collection_info;

		
		[global::ProtoBuf.ProtoMember(95)]
		public VillageProtocol village_time_table;
		
		[global::ProtoBuf.ProtoMember(96)]
		public OptimizationProtocol  optimization;

		[global::ProtoBuf.ProtoMember(97)]
		public TimeEventProtocol time_event;

		[global::ProtoBuf.ProtoMember(98)]
		public CostumeInfoProtocol costume_info;

		[global::ProtoBuf.ProtoMember(99)]
		public CostumeSkillEffectProtocol costume_skill_effect;

		[global::ProtoBuf.ProtoMember(100)]
		public EnhancedActiveSkillProtocol enhanced_active_skill;

		/// <summary>
		/// Newer tables are appended with the next free number. Renumbering an existing field would
		/// make previously written data land in the wrong field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(101)]
		public TwoYearAnniversaryEvent two_year_anniversary_event;
	}



	/// <summary>
	/// Stores an int masked by XOR together with a check field derived from the masked value. Both
	/// fields are serialized, so the plain number never appears directly in the stream.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class SecProtoInt
	{
		/// <summary>
		/// Holds the value XORed with the fixed mask used in Data. It is public, but reading it
		/// directly gives the masked form, not the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public int data;
		/// <summary>
		/// Always data XOR a second fixed mask when written through Data. If either field changes
		/// alone, the next read of Data fails.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int checksum;

		/// <summary>
		/// Going through the setter makes a new instance consistent. Left at 0 and 0, the getter
		/// would throw, because 0 XOR the nonzero checksum mask is not 0.
		/// </summary>
		public SecProtoInt()
		{
			Data = 0;
		}
		
		public int Data 
		{ 
			get 
			{
				// Recomputes the expected checksum from data. Any mismatch, such as data edited
				// without updating checksum, raises ProtoException instead of returning a value.
				if( (data ^ 0x1F1224F1) != checksum ){
					throw new ProtoException( "warnning defect modify value" );
				}
				// XOR is its own inverse, so applying the same mask the setter used returns
				// exactly the stored int. For any v, (v ^ m) ^ m == v, and no overflow can occur.
				return data ^ 0x02F2D232;
			} 
			set
			{
				// The setter runs in this order: mask first, then derive the checksum from the
				// masked data. The getter checks in the same order.
				data = value^0x02F2D232;
				checksum = data^0x1F1224F1;
				return;
			} 
		}
	}

	[global::ProtoBuf.ProtoContract()]
	public partial class SecProtoFloat
	{
		/// <summary>
		/// Both ints are serialized. Their meaning is defined entirely by ConvertData and
		/// ConvertFloat, which Data delegates to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public int data;
		[global::ProtoBuf.ProtoMember(2)]
		public int checksum;

		/// <summary>
		/// Sets zero through ConvertData so the two fields start in whatever form that method
		/// produces for 0, rather than both raw zeros.
		/// </summary>
		public SecProtoFloat()
		{
			Data = 0.0F;
		}
		
		public float Data 
		{ 
			get 
			{
				// Reading goes through ConvertFloat, so any check or exception depends on that
				// method.
				return ConvertFloat();
			} 
			set
			{
				// Writing goes through ConvertData, which is responsible for filling data and
				// checksum.
				ConvertData( value );
				return;
			} 
		}
	}

	/// <summary>
	/// Keeps a double as text after a linear transform. There is no checksum, so a read only fails
	/// if the text does not parse.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class SecProtoDouble
	{
		/// <summary>
		/// Holds the formatted transformed number, not the value itself. It is the only serialized
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string data;

		/// <summary>
		/// Stores 0 as the text of 0*77+35, so a new instance reads back 0 instead of failing to
		/// parse a null string.
		/// </summary>
		public SecProtoDouble()
		{
			Data = 0.0;
		}
		
		public double Data 
		{ 
			get 
			{
				// Reverses the setter's transform. For example, stored "112" gives (112-35)/77 =
				// 1. Parsing uses the current culture, so text written under one decimal separator
				// must be read under the same one.
				return (Double.Parse(data)-35.0)/77;
			} 
			set
			{
				// Scales then offsets, so 1.0 becomes 1*77+35 = 112 and is stored as "112".
				// Formatting uses the current culture's number format.
				data = string.Format( "{0}", (value*77+35) );
				return;
			} 
		}			
	}

	/// <summary>
	/// Table of per-level user data as an ordered list. On the wire it carries the base version
	/// plus this list.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class UserLevelProtocol:MetaInfo
	{
	  	[global::ProtoBuf.ProtoMember(1)]
	  	public List<UserLevel> list; 

	  	/// <summary>
	  	/// Creates the list up front, so an instance read with no entries exposes an empty list
	  	/// instead of null.
	  	/// </summary>
	  	public UserLevelProtocol()
		{
			list = new List<UserLevel>();
		}
	}

	/// <summary>
	/// One row of the user level table. It is not derived from MetaInfo, so it carries no version.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class UserLevel
	{
		[global::ProtoBuf.ProtoMember(1)]
		public int user_lv;
		[global::ProtoBuf.ProtoMember(2)]
		public int exp_for_next_level;
		[global::ProtoBuf.ProtoMember(3)]
		public int exp_floor_this_level;
		[global::ProtoBuf.ProtoMember(4)]
		public int max_stamina;

		/// <summary>
		/// Parameterless form used when the serializer creates rows while reading. Every field is
		/// left at 0.
		/// </summary>
		public UserLevel(){}

		/// <summary>
		/// Copies the four values into the fields in order. There is no validation, so any int,
		/// including negative, is accepted.
		/// </summary>
		public UserLevel(int param_user_lv,int param_exp_for_next_level,int param_exp_floor_this_level, int param_max_stamina)
		{
			user_lv = param_user_lv;
			exp_for_next_level = param_exp_for_next_level;
			exp_floor_this_level = param_exp_floor_this_level;
			max_stamina = param_max_stamina;
		}
	}

	/// <summary>
	/// Awakened skill rows keyed by an int. protobuf-net writes a dictionary as repeated key and
	/// value pairs under member 1.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class AwakenedSkillProtocol:MetaInfo
	{
	  	[global::ProtoBuf.ProtoMember(1)]
		public Dictionary<int,AwakenedSkill> dic; 

	  	public AwakenedSkillProtocol()
		{
			// Created in the constructor so an empty table still yields an empty dictionary rather
			// than null.
			dic = new Dictionary<int,AwakenedSkill>();
		}
	}


	/// <summary>
	/// One awakened skill row. Most fields are raw ints that the properties below cast to enums or
	/// flags. Three values are kept a second time in SecProtoInt form.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class AwakenedSkill
	{
		/// <summary>
		/// Members number from 0, so range 0 maps to UNIT, 1 to WHOLE and 2 to WHOLE_OPPONENT.
		/// </summary>
		public enum RANGE_TYPE
		{
			UNIT,WHOLE,WHOLE_OPPONENT,
		}
		[global::ProtoBuf.ProtoMember(1)]
		public int awakened_skill_rsc_id;
		[global::ProtoBuf.ProtoMember(2)]
		public int icon_id;
		[global::ProtoBuf.ProtoMember(3)]
		public int condition_lv;
		[global::ProtoBuf.ProtoMember(4)]
		public List<AwakeningJewelCondition> awakeningJewelCondition;
		[global::ProtoBuf.ProtoMember(5)]
		public int check_timing;
		[global::ProtoBuf.ProtoMember(6)]
		public int check_value;
		[global::ProtoBuf.ProtoMember(7)]
		public int check_pattern;
		[global::ProtoBuf.ProtoMember(8)]
		public int apply_target;
		[global::ProtoBuf.ProtoMember(9)]
		public int apply_value;
		[global::ProtoBuf.ProtoMember(10)]
		public int apply_pattern;
		[global::ProtoBuf.ProtoMember(11)]
		public int buff_rsc_id;
		[global::ProtoBuf.ProtoMember(12)]
		public int buff_prob;
		[global::ProtoBuf.ProtoMember(13)]
		public int condition_equip;
		[global::ProtoBuf.ProtoMember(14)]
		public int range;
		[global::ProtoBuf.ProtoMember(15)]
		public int checkval_upgrade;
		[global::ProtoBuf.ProtoMember(16)]
		public int applyval_upgrade;
		[global::ProtoBuf.ProtoMember(17)]
		public int unique_number;
		/// <summary>
		/// The three cypher fields have initializers, which run before either constructor body.
		/// Every instance therefore starts with fresh wrappers holding 0, even when built by the
		/// serializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18)]
		public SecProtoInt  check_value_cypher = new SecProtoInt();
		[global::ProtoBuf.ProtoMember(19)]
		public SecProtoInt  apply_value_cypher = new SecProtoInt();
		[global::ProtoBuf.ProtoMember(20)]
		public SecProtoInt  buff_prob_cypher   = new SecProtoInt();

		/// <summary>
		/// These two fields have no ProtoMember attribute, so they are not serialized and stay null
		/// after reading.
		/// </summary>
		public string field_name;
		public string field_comment;

	  	/// <summary>
	  	/// Only the condition list is created here. The cypher wrappers come from their
	  	/// initializers, and every other field is 0.
	  	/// </summary>
	  	public AwakenedSkill()
		{
			awakeningJewelCondition = new List<AwakeningJewelCondition>();
		}

		/// <summary>
		/// The four shape parameters become jewel conditions. The other parameters are copied to
		/// fields of the same meaning, and the three SecProtoInt wrappers are filled alongside
		/// their plain twins.
		/// </summary>
		public AwakenedSkill(int param_awakened_skill_rsc_id,int param_icon_id,int param_condition_equip,int param_condition_lv,int param_condition_shape1,int param_condition_shape2,int param_condition_shape3,int param_condition_shape4,int param_check_timing,int param_check_value,int param_check_pattern,int param_apply_target,int param_apply_value,int param_apply_pattern,int param_buff_rsc_id,int param_buff_prob,int param_range,int param_checkval_upgrade,int param_applyval_upgrade,int param_unique_number)
		{
			awakened_skill_rsc_id = param_awakened_skill_rsc_id;
			icon_id = param_icon_id;
			condition_equip = param_condition_equip;
			condition_lv = param_condition_lv;
			awakeningJewelCondition = new List<AwakeningJewelCondition>();
			// A shape of 0 means no condition and is skipped. Shapes (3, 0, 5, 0) give a two-entry
			// list holding 3 then 5, so the list length runs from 0 to 4.
			if(param_condition_shape1 != 0){awakeningJewelCondition.Add(new AwakeningJewelCondition(param_condition_shape1));}
			if(param_condition_shape2 != 0){awakeningJewelCondition.Add(new AwakeningJewelCondition(param_condition_shape2));}
			if(param_condition_shape3 != 0){awakeningJewelCondition.Add(new AwakeningJewelCondition(param_condition_shape3));}
			if(param_condition_shape4 != 0){awakeningJewelCondition.Add(new AwakeningJewelCondition(param_condition_shape4));}
			check_timing = param_check_timing;
			check_value = param_check_value;
			// The same number goes into both the plain field and its masked copy. A later change
			// to only one of them lets the two disagree.
			check_value_cypher.Data= param_check_value;
			check_pattern = param_check_pattern;
			apply_target = param_apply_target;
			apply_value = param_apply_value;
			apply_value_cypher.Data= param_apply_value;
			apply_pattern = param_apply_pattern;
			buff_rsc_id = param_buff_rsc_id;
			buff_prob = param_buff_prob;
			buff_prob_cypher.Data= param_buff_prob;
			range = param_range;
			checkval_upgrade = param_checkval_upgrade;
			applyval_upgrade = param_applyval_upgrade;
			unique_number = param_unique_number;
		}

		/// <summary>
		/// Casts the stored int with no range check. An unknown value yields an unnamed
		/// Pattern.PATTERN value rather than an error.
		/// </summary>
		public Pattern.PATTERN ApplyPattern
		{
			get{
				return (Pattern.PATTERN)apply_pattern;
			}
		}

		/// <summary>
		/// Returns the plain int widened to float. For example, 150 gives 150f.
		/// </summary>
		public float ApplyValue
		{
			get{
				return apply_value;
			}
		}

		/// <summary>
		/// Reads through SecProtoInt.Data, so this throws ProtoException if the wrapper's data and
		/// checksum no longer match.
		/// </summary>
		public float ApplyValueCypher
        {
			get{
				return apply_value_cypher.Data;
			}
		}

		/// <summary>
		/// Unchecked cast of condition_equip to Equipment.EQUIPMENT_TYPE. Any int is accepted.
		/// </summary>
		public Equipment.EQUIPMENT_TYPE Condition_Equipment
		{
			get{
				return (Equipment.EQUIPMENT_TYPE)condition_equip;
			}
		}

		/// <summary>
		/// Unchecked cast. Values outside 0 to 2 produce a RANGE_TYPE with no named member, so
		/// callers that switch on it need a default case.
		/// </summary>
		public RANGE_TYPE Range
		{
			get{
				return (RANGE_TYPE)range;
			}
		}

		/// <summary>
		/// True only when the stored value is exactly 1. Both 0 and 2 read as false.
		/// </summary>
		public bool IsUpgradeCheckVal
		{
			get{
				return checkval_upgrade==1;
			}
		}

		public bool IsUpgradeApplyVal
		{
			get{
				return applyval_upgrade==1;
			}
		}

		/// <summary>
		/// Read-only view of the serialized unique_number field. The constructor sets it and
		/// nothing else in this class changes it.
		/// </summary>
		public int UniqueNumber
		{
			get{
				return unique_number;
			}
		}
	}
}
