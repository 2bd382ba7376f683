/*
 * Holds a flat set of numeric settings as a protobuf-net message, made only of public int and
 * float fields that each carry a fixed member number. An instance comes either from the
 * parameterless constructor, with every field at zero, or from the positional constructor, which
 * copies its arguments into the fields and converts a few of them on the way. No method reads or
 * derives anything from the stored values afterwards. Callers read and overwrite the public fields
 * directly, so the constructor's conversions apply only to objects built through it, not to fields
 * set later or filled in by the serializer.
 */
namespace GarsaTo
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// ProtoContract lets protobuf-net treat this class as a message. Only members marked
    /// ProtoMember take part, and each is found on the wire by its number, not by its name or by
    /// where it is declared. The base type is declared outside this class, and nothing here says
    /// how its own members are serialized.
    /// </summary>
    [ProtoContract]
    public class GeneralProtocol : MetaInfo
    {
        /// <summary>
        /// Leaves every int at 0 and every float at 0f, and applies none of the conversions the
        /// other constructor performs. When protobuf-net fills an instance from data, it writes the
        /// fields directly. A float field read that way holds exactly the value that was
        /// serialized, which was already converted when the sending object was built. It is not
        /// divided again.
        /// </summary>
        public GeneralProtocol()
        {
        }

        /// <summary>
        /// Builds the settings from raw integers. Every parameter is an int, so two arguments
        /// passed in swapped positions still compile and silently store the wrong values. Seven
        /// inputs arrive as hundredths and are stored divided by 100 in float fields. The four
        /// farming-point inputs are accepted and thrown away.
        /// </summary>
        public GeneralProtocol(int param_add_time_action_point, int param_add_time_battle_point, int param_max_friendship_point, int param_max_reward_invite_friend, int param_reward_use_friend_unit, int param_refresh_term_use_friend_unit, int param_unit_slot_limit_max, int param_unit_slot_limit_initial, int param_unit_slot_limit_expand_quantity, int param_equipment_slot_limit_max, int param_equipment_slot_limit_initial, int param_equipment_slot_limit_expand_quantity, int param_refresh_term_current_rank, int param_refresh_term_weekly_rank, int param_max_chance_boss_raid, int param_refresh_cost_blackmarket_goods, int param_open_cost_secret_dungeon, int param_reward_join_hive_account, int param_reward_recommend_friend, int param_gacha_unit_crystal, int param_gacha_unit_friendship_point, int param_gacha_equipment_crystal, int param_last_secret_dungeon_stage_id, int param_unit_powerup_cost_const, int param_max_lv, int param_unit_powerup_limit, int param_equip_powerup_limit, int param_master_lv, int param_hero_gacha_cost, int param_hero_gacha_fp_cost, int param_max_frd_total_slot, int param_max_breakout_cnt, int param_bonus_number, int param_initial_leader_unit_rsc_id, int param_reward_set_nickname, int param_Normal_Skill_time, int param_Damageval1, int param_Reduceval1, int param_Reduceval2, int param_Attribute_bonus, int param_turn_delay_time, int param_global_delay_time, int param_turn_limit, int param_last_floor_tower_stage_id, int param_last_floor_equipment_stage_id, int param_last_floor_jewel_stage_id, int param_bal_const_powerup, int param_bal_const_fusion_1, int param_bal_const_fusion_2, int param_bal_const_breakout, int param_bal_const_init_accuracy_1, int param_bal_const_init_accuracy_2, int param_tutorial_stage_id, int param_tutorial_boss_id, int param_tutorial_unit_1, int param_tutorial_unit_2, int param_tutorial_unit_3, int param_tutorial_unit_4, int param_tutorial_unit_5, int param_avoid_value, int param_unit_quality_limit, int param_add_time_efarming_point, int param_max_efarming_point, int param_add_time_jfarming_point, int param_max_jfarming_point, int param_arena_refresh_term_pvp_list, int param_arena_refresh_cost_pvp_list, int param_arena_defence_status_bonus, int param_arena_default_initial_point, int param_friend_request_time_expiry, int param_reset_account_refresh_term, int param_friend_recommend_refresh_time, int param_unit_advanced_skill_cost, int param_turn_delay_const_val, int param_limit_letter_chat, int param_limit_byte_nickname, int param_limit_byte_review, int param_limit_chat_use_lv_china, int param_explore_quality, int param_explore_powerup_lv, int param_explore_lv_A, int param_explore_lv_B, int param_arena_win_count_reward_win_point, int param_arena_win_count_reward_honor_point, int param_arena_win_count_reward_battle_point, int param_unit_slot_balance_A, int param_unit_slot_balance_B, int param_equipment_slot_balance_A, int param_equipment_slot_balance_B, int param_score_update_frequency, int param_selling_price_unit_a, int param_selling_price_unit_b, int param_selling_price_unit_c, int param_selling_price_unit_d, int param_selling_price_equipment_a, int param_selling_price_equipment_b, int param_selling_price_equipment_c, int param_selling_price_equipment_d, int param_selling_price_jewel_a, int param_selling_price_jewel_b, int param_selling_price_jewel_c, int param_selling_price_jewel_d, int param_package_retention_sale_rate, int param_guild_max_lv, int param_guild_create_cost, int param_guild_limit_point, int param_guild_limit_user, int param_guild_limit_senior, int param_guild_limit_user_dismiss, int param_guild_limit_request, int param_guild_limit_request_user, int param_guild_limit_byte_chat, int param_guild_limit_byte_summary, int param_guild_limit_byte_min_name, int param_guild_limit_byte_max_name, int param_guild_master_reset_condition, int param_guild_master_reset_target, int param_guild_refresh_time_recommend, int param_guild_refresh_time_receive, int param_guild_refresh_time_request, int param_guild_recommend, int param_limit_auto_start, int param_add_count_auto_start, int param_user_max_lv, int param_basic_mark_start_index, int param_basic_mark_end_index, int param_guild_mission_refresh_time, int param_tutorial_gold_rune_id, int param_best_review_point_limit, int param_guild_mission_reward_count, int param_guild_mission_reward_boost_id, int param_guild_mission_bingo_count, int param_guild_bingo_top_list, int param_guild_bingo_reward, int param_guild_leave_cost, int param_guild_dismiss_cost, int param_guild_dismiss_free, int param_guild_refresh_member_info, int param_last_floor_tower_hard_stage_id, int param_tower_hard_open_stage_id, int param_equipment_powerup_repeat_count, int param_equipment_sell_limit, int param_equipment_extract_limit, int param_turn_limit_boss_raid, int param_guild_mission_notice, int param_guild_battle_initial_attack_point, int param_guild_battle_turn_limit, int param_guild_battle_refresh_time, int param_guild_battle_auto_refresh_time, int param_guild_battle_flag_win, int param_guild_leave_free_user_level, int param_guild_battle_forced_icon_remain_time, int param_guild_mission_notice_first, int param_guild_notice_noti, int param_guild_notice_noti_first, int param_guild_noti_random_time, int param_jewel_batch_power_up_lv_max, int param_jewel_batch_max_count, int param_shop_unit_gacha_event_flag, int param_battle_network_timeout_check_flag, int param_break_out_level_normal, int param_break_out_count_normal, int param_selling_price_unit_a_15, int param_selling_price_unit_b_15, int param_selling_price_unit_c_15, int param_selling_price_unit_d_15, int param_unit_seal_condition_unit_level, int param_unit_seal_condition_unit_quality, int param_common_info_noti_refresh_term, int param_event_chat_noti_term, int param_guild_mission_hidden_bonus, int param_max_bless_cnt, int param_bal_const_bless, int param_bal_const_bless_speed, int param_hero_initial_attack_point, int param_hero_attack_point_recharge, int param_time_bonus_user_save_time, int param_time_bonus_packet_send_time, int param_time_reward_icon_forced_open, int param_skycastle_icon_preview_show_time, int param_extend_resource_cache, int param_equip_normal_powerup_stone_limit, int param_guestuser_joinforce_china, int param_battle_const_dotrr_base, int param_battle_const_dotrr_power, int param_guild_board_limit_byte, int param_boss_raid_retry_wave_count, int param_unit_advanced_skill_cancel_cost, int param_max_farming_point, int param_limit_pet_use_lv, int param_hatch_slot_balance_A, int param_hatch_slot_balance_B, int param_hatch_time_balance_A, int param_hatch_time_balance_B, int param_hatch_slot_limit_max, int param_pet_boss_count, int param_pet_dungeon_limit_normal, int param_hatch_time_max, int param_hatch_time_reduce_cost, int param_pet_icon_on, int param_pet_icon_on_memory, int param_pet_optimize_on, int param_pet_combination_count, int param_pet_combination_limit_rarity, int param_skill_enhancement_maximum_value, int param_skill_enhancement_value_min, int param_skill_enhancement_value_max, int param_skill_enhancement_with_HA_min, int param_skill_enhancement_with_HA_max, int param_skill_enhancement_gold_cost, int param_nest_score_cons, int param_costume_update_version, int param_two_year_anniversary_event_limit, int param_link_summon_rate_page_on_global, int param_unit_boss_count, int param_auto_start_market_limit, int param_write_illegal_log, int param_game_guide_reward, int param_mythology_efarmingp_limit, int param_skill_enhancement_revision_gold_cost)
        {
            // Each statement writes only its own field and reads only its own parameter, so the
            // order of these statements has no effect. The assignments do not always follow the
            // parameter order, as the swapped pairs further down show. What callers must match is
            // the parameter order, because arguments are bound by position.
            this.add_time_action_point = param_add_time_action_point;
            this.add_time_battle_point = param_add_time_battle_point;
            this.max_friendship_point = param_max_friendship_point;
            this.max_reward_invite_friend = param_max_reward_invite_friend;
            this.reward_use_friend_unit = param_reward_use_friend_unit;
            this.refresh_term_use_friend_unit = param_refresh_term_use_friend_unit;
            // The three unit-slot values are stored exactly as given. Nothing checks that the
            // initial count is at most the maximum, or that the expand quantity is positive.
            // Passing 50, 200, 10 and passing 200, 50, 0 both produce an object.
            this.unit_slot_limit_max = param_unit_slot_limit_max;
            this.unit_slot_limit_initial = param_unit_slot_limit_initial;
            this.unit_slot_limit_expand_quantity = param_unit_slot_limit_expand_quantity;
            // equipment_slot_limit_max carries member number 10, while
            // equipment_slot_limit_initial and equipment_slot_limit_expand_quantity carry 43 and
            // 44. The three parameters sit next to each other, but on the wire they are far apart.
            // The constructor's argument order and the serialization numbers are two independent
            // contracts.
            this.equipment_slot_limit_max = param_equipment_slot_limit_max;
            this.equipment_slot_limit_initial = param_equipment_slot_limit_initial;
            this.equipment_slot_limit_expand_quantity = param_equipment_slot_limit_expand_quantity;
            this.refresh_term_current_rank = param_refresh_term_current_rank;
            this.refresh_term_weekly_rank = param_refresh_term_weekly_rank;
            this.max_chance_boss_raid = param_max_chance_boss_raid;
            this.refresh_cost_blackmarket_goods = param_refresh_cost_blackmarket_goods;
            this.open_cost_secret_dungeon = param_open_cost_secret_dungeon;
            this.reward_join_hive_account = param_reward_join_hive_account;
            this.reward_recommend_friend = param_reward_recommend_friend;
            this.gacha_unit_crystal = param_gacha_unit_crystal;
            this.gacha_unit_friendship_point = param_gacha_unit_friendship_point;
            this.gacha_equipment_crystal = param_gacha_equipment_crystal;
            this.last_secret_dungeon_stage_id = param_last_secret_dungeon_stage_id;
            this.unit_powerup_cost_const = param_unit_powerup_cost_const;
            this.max_lv = param_max_lv;
            this.unit_powerup_limit = param_unit_powerup_limit;
            this.equip_powerup_limit = param_equip_powerup_limit;
            this.master_lv = param_master_lv;
            this.hero_gacha_cost = param_hero_gacha_cost;
            this.hero_gacha_fp_cost = param_hero_gacha_fp_cost;
            this.max_frd_total_slot = param_max_frd_total_slot;
            this.max_breakout_cnt = param_max_breakout_cnt;
            this.bonus_number = param_bonus_number;
            // This pair is assigned in the opposite order to its parameters, since
            // initial_leader_unit_rsc_id comes first in the parameter list. Swapping the two
            // statements changes nothing. Swapping the two arguments at a call site, however,
            // stores each value in the other field without any error.
            this.reward_set_nickname = param_reward_set_nickname;
            this.initial_leader_unit_rsc_id = param_initial_leader_unit_rsc_id;
            // The divisor 100f makes this a float division, so small inputs keep their fraction.
            // 250 becomes 2.5f and 5 becomes 0.05f, where integer division by 100 would have given
            // 0. Values that are not multiples of a power of two, like 0.05, are stored as the
            // nearest float.
            this.Normal_Skill_time = param_Normal_Skill_time / 100f;
            // Damageval1, Reduceval1 and Reduceval2 are float fields, but their int arguments are
            // only widened, not divided. An argument of 3 is stored as 3f, and 150 as 150f. Their
            // units therefore differ from the scaled floats around them, even though they are
            // declared alongside them.
            this.Damageval1 = param_Damageval1;
            this.Reduceval1 = param_Reduceval1;
            this.Reduceval2 = param_Reduceval2;
            // Scaled like Normal_Skill_time. An argument of 15 is stored as about 0.15f, and 100
            // as exactly 1f. A negative argument stays negative after division, for example -20
            // becomes -0.2f. No clamping is applied.
            this.Attribute_bonus = param_Attribute_bonus / 100f;
            this.turn_delay_time = param_turn_delay_time;
            this.global_delay_time = param_global_delay_time;
            this.turn_limit = param_turn_limit;
            this.last_floor_tower_stage_id = param_last_floor_tower_stage_id;
            this.last_floor_equipment_stage_id = param_last_floor_equipment_stage_id;
            this.last_floor_jewel_stage_id = param_last_floor_jewel_stage_id;
            // The four balance constants from powerup to breakout are all scaled by 1/100 in the
            // same way. For instance, 125 becomes 1.25f and 90 becomes 0.9f. An argument of 0
            // becomes 0f, the same value the parameterless constructor leaves.
            this.bal_const_powerup = param_bal_const_powerup / 100f;
            this.bal_const_fusion_1 = param_bal_const_fusion_1 / 100f;
            this.bal_const_fusion_2 = param_bal_const_fusion_2 / 100f;
            this.bal_const_breakout = param_bal_const_breakout / 100f;
            // The two init_accuracy values share the bal_const prefix with the scaled floats
            // above, but they are int fields copied without division. An argument of 85 stays 85,
            // not 0.85f.
            this.bal_const_init_accuracy_1 = param_bal_const_init_accuracy_1;
            this.bal_const_init_accuracy_2 = param_bal_const_init_accuracy_2;
            // Assigned in a different order from their parameters, with tutorial_stage_id declared
            // first among the parameters. This has no effect because each statement is
            // independent. The five tutorial_unit values that follow are five separate fields, not
            // a collection, so each must be passed in its own position.
            this.tutorial_boss_id = param_tutorial_boss_id;
            this.tutorial_stage_id = param_tutorial_stage_id;
            this.tutorial_unit_1 = param_tutorial_unit_1;
            this.tutorial_unit_2 = param_tutorial_unit_2;
            this.tutorial_unit_3 = param_tutorial_unit_3;
            this.tutorial_unit_4 = param_tutorial_unit_4;
            this.tutorial_unit_5 = param_tutorial_unit_5;
            this.avoid_value = param_avoid_value;
            this.unit_quality_limit = param_unit_quality_limit;
            // Each of these four fields is set to a literal 0 rather than read from an argument.
            // By contrast, max_farming_point further down is still copied from its own parameter.
            this.add_time_efarming_point = 0;
            this.max_efarming_point = 0;
            this.add_time_jfarming_point = 0;
            this.max_jfarming_point = 0;
            // From here the assignments go back to a plain one-to-one copy. Arena, friend, chat
            // and explore values are stored as the caller gives them, with no unit change and no
            // range check.
            this.arena_refresh_term_pvp_list = param_arena_refresh_term_pvp_list;
            this.arena_refresh_cost_pvp_list = param_arena_refresh_cost_pvp_list;
            this.arena_defence_status_bonus = param_arena_defence_status_bonus;
            this.arena_default_initial_point = param_arena_default_initial_point;
            this.friend_request_time_expiry = param_friend_request_time_expiry;
            this.reset_account_refresh_term = param_reset_account_refresh_term;
            this.friend_recommend_refresh_time = param_friend_recommend_refresh_time;
            this.unit_advanced_skill_cost = param_unit_advanced_skill_cost;
            this.turn_delay_const_val = param_turn_delay_const_val;
            // The chat, nickname and review limits are stored as given. Fields named with byte and
            // the one named with letter are kept as separate int values, and this class does no
            // conversion between the two measures.
            this.limit_letter_chat = param_limit_letter_chat;
            this.limit_byte_nickname = param_limit_byte_nickname;
            this.limit_byte_review = param_limit_byte_review;
            this.limit_chat_use_lv_china = param_limit_chat_use_lv_china;
            this.explore_quality = param_explore_quality;
            this.explore_powerup_lv = param_explore_powerup_lv;
            this.explore_lv_A = param_explore_lv_A;
            this.explore_lv_B = param_explore_lv_B;
            this.arena_win_count_reward_win_point = param_arena_win_count_reward_win_point;
            this.arena_win_count_reward_honor_point = param_arena_win_count_reward_honor_point;
            this.arena_win_count_reward_battle_point = param_arena_win_count_reward_battle_point;
            // The A and B balance pairs for units and equipment are two plain ints each. This type
            // stores them side by side and applies no formula to them. Whatever combines A with B
            // does so from the raw values passed here.
            this.unit_slot_balance_A = param_unit_slot_balance_A;
            this.unit_slot_balance_B = param_unit_slot_balance_B;
            this.equipment_slot_balance_A = param_equipment_slot_balance_A;
            this.equipment_slot_balance_B = param_equipment_slot_balance_B;
            this.score_update_frequency = param_score_update_frequency;
            // The twelve selling prices for units, equipment and jewels at grades a to d are
            // independent ints. Nothing orders them, so a d price may be lower than an a price.
            // The unit prices with the _15 suffix are separate fields, assigned further down.
            this.selling_price_unit_a = param_selling_price_unit_a;
            this.selling_price_unit_b = param_selling_price_unit_b;
            this.selling_price_unit_c = param_selling_price_unit_c;
            this.selling_price_unit_d = param_selling_price_unit_d;
            this.selling_price_equipment_a = param_selling_price_equipment_a;
            this.selling_price_equipment_b = param_selling_price_equipment_b;
            this.selling_price_equipment_c = param_selling_price_equipment_c;
            this.selling_price_equipment_d = param_selling_price_equipment_d;
            this.selling_price_jewel_a = param_selling_price_jewel_a;
            this.selling_price_jewel_b = param_selling_price_jewel_b;
            this.selling_price_jewel_c = param_selling_price_jewel_c;
            this.selling_price_jewel_d = param_selling_price_jewel_d;
            // package_retention_sale_rate stays an int and is not divided by 100. Unlike the
            // scaled floats, any value passed here keeps whatever unit the caller used, for
            // example 30 stays 30.
            this.package_retention_sale_rate = param_package_retention_sale_rate;
            this.guild_max_lv = param_guild_max_lv;
            this.guild_create_cost = param_guild_create_cost;
            this.guild_limit_point = param_guild_limit_point;
            this.guild_limit_user = param_guild_limit_user;
            this.guild_limit_senior = param_guild_limit_senior;
            this.guild_limit_user_dismiss = param_guild_limit_user_dismiss;
            this.guild_limit_request = param_guild_limit_request;
            this.guild_limit_request_user = param_guild_limit_request_user;
            this.guild_limit_byte_chat = param_guild_limit_byte_chat;
            this.guild_limit_byte_summary = param_guild_limit_byte_summary;
            // The minimum and maximum name lengths are stored independently. A minimum above the
            // maximum, such as 20 and 10, is kept as given.
            this.guild_limit_byte_min_name = param_guild_limit_byte_min_name;
            this.guild_limit_byte_max_name = param_guild_limit_byte_max_name;
            this.guild_master_reset_condition = param_guild_master_reset_condition;
            this.guild_master_reset_target = param_guild_master_reset_target;
            this.guild_refresh_time_recommend = param_guild_refresh_time_recommend;
            this.guild_refresh_time_receive = param_guild_refresh_time_receive;
            this.guild_refresh_time_request = param_guild_refresh_time_request;
            this.guild_recommend = param_guild_recommend;
            this.limit_auto_start = param_limit_auto_start;
            this.add_count_auto_start = param_add_count_auto_start;
            this.user_max_lv = param_user_max_lv;
            // basic_mark_start_index and basic_mark_end_index form a range only by name. Nothing
            // here requires start to be at most end, or either to be non-negative.
            this.basic_mark_start_index = param_basic_mark_start_index;
            this.basic_mark_end_index = param_basic_mark_end_index;
            this.guild_mission_refresh_time = param_guild_mission_refresh_time;
            this.tutorial_gold_rune_id = param_tutorial_gold_rune_id;
            this.best_review_point_limit = param_best_review_point_limit;
            this.guild_mission_reward_count = param_guild_mission_reward_count;
            this.guild_mission_reward_boost_id = param_guild_mission_reward_boost_id;
            this.guild_mission_bingo_count = param_guild_mission_bingo_count;
            this.guild_bingo_top_list = param_guild_bingo_top_list;
            this.guild_bingo_reward = param_guild_bingo_reward;
            this.guild_leave_cost = param_guild_leave_cost;
            this.guild_dismiss_cost = param_guild_dismiss_cost;
            this.guild_dismiss_free = param_guild_dismiss_free;
            this.guild_refresh_member_info = param_guild_refresh_member_info;
            this.last_floor_tower_hard_stage_id = param_last_floor_tower_hard_stage_id;
            this.tower_hard_open_stage_id = param_tower_hard_open_stage_id;
            this.equipment_powerup_repeat_count = param_equipment_powerup_repeat_count;
            this.equipment_sell_limit = param_equipment_sell_limit;
            this.equipment_extract_limit = param_equipment_extract_limit;
            this.turn_limit_boss_raid = param_turn_limit_boss_raid;
            this.guild_mission_notice = param_guild_mission_notice;
            this.guild_battle_initial_attack_point = param_guild_battle_initial_attack_point;
            this.guild_battle_turn_limit = param_guild_battle_turn_limit;
            this.guild_battle_refresh_time = param_guild_battle_refresh_time;
            this.guild_battle_auto_refresh_time = param_guild_battle_auto_refresh_time;
            this.guild_battle_flag_win = param_guild_battle_flag_win;
            this.guild_leave_free_user_level = param_guild_leave_free_user_level;
            this.guild_battle_forced_icon_remain_time = param_guild_battle_forced_icon_remain_time;
            this.guild_mission_notice_first = param_guild_mission_notice_first;
            this.guild_notice_noti = param_guild_notice_noti;
            this.guild_notice_noti_first = param_guild_notice_noti_first;
            this.guild_noti_random_time = param_guild_noti_random_time;
            this.jewel_batch_power_up_lv_max = param_jewel_batch_power_up_lv_max;
            this.jewel_batch_max_count = param_jewel_batch_max_count;
            this.shop_unit_gacha_event_flag = param_shop_unit_gacha_event_flag;
            this.battle_network_timeout_check_flag = param_battle_network_timeout_check_flag;
            this.break_out_level_normal = param_break_out_level_normal;
            this.break_out_count_normal = param_break_out_count_normal;
            // These four unit prices are separate fields with member numbers 163 to 166. Setting
            // selling_price_unit_a does not affect selling_price_unit_a_15, and the reverse is
            // also true.
            this.selling_price_unit_a_15 = param_selling_price_unit_a_15;
            this.selling_price_unit_b_15 = param_selling_price_unit_b_15;
            this.selling_price_unit_c_15 = param_selling_price_unit_c_15;
            this.selling_price_unit_d_15 = param_selling_price_unit_d_15;
            this.unit_seal_condition_unit_level = param_unit_seal_condition_unit_level;
            this.unit_seal_condition_unit_quality = param_unit_seal_condition_unit_quality;
            this.common_info_noti_refresh_term = param_common_info_noti_refresh_term;
            this.event_chat_noti_term = param_event_chat_noti_term;
            this.guild_mission_hidden_bonus = param_guild_mission_hidden_bonus;
            this.max_bless_cnt = param_max_bless_cnt;
            // Of this pair, only bal_const_bless is scaled. An argument of 80 becomes 0.8f here,
            // while bal_const_bless_speed on the next line keeps 80 as an int.
            this.bal_const_bless = param_bal_const_bless / 100f;
            this.bal_const_bless_speed = param_bal_const_bless_speed;
            this.hero_initial_attack_point = param_hero_initial_attack_point;
            this.hero_attack_point_recharge = param_hero_attack_point_recharge;
            this.time_bonus_user_save_time = param_time_bonus_user_save_time;
            this.time_bonus_packet_send_time = param_time_bonus_packet_send_time;
            this.time_reward_icon_forced_open = param_time_reward_icon_forced_open;
            this.skycastle_icon_preview_show_time = param_skycastle_icon_preview_show_time;
            this.extend_resource_cache = param_extend_resource_cache;
            this.equip_normal_powerup_stone_limit = param_equip_normal_powerup_stone_limit;
            this.guestuser_joinforce_china = param_guestuser_joinforce_china;
            // The two dotrr battle constants are stored as ints without scaling, even though other
            // battle constants in this class are scaled to floats. Passing 150 stores 150.
            this.battle_const_dotrr_base = param_battle_const_dotrr_base;
            this.battle_const_dotrr_power = param_battle_const_dotrr_power;
            this.guild_board_limit_byte = param_guild_board_limit_byte;
            this.boss_raid_retry_wave_count = param_boss_raid_retry_wave_count;
            this.unit_advanced_skill_cancel_cost = param_unit_advanced_skill_cancel_cost;
            // Copied from its argument, unlike the four obsolete farming fields above. This field
            // has no Obsolete mark, so code that reads it gets no compiler warning.
            this.max_farming_point = param_max_farming_point;
            this.limit_pet_use_lv = param_limit_pet_use_lv;
            this.hatch_slot_balance_A = param_hatch_slot_balance_A;
            this.hatch_slot_balance_B = param_hatch_slot_balance_B;
            this.hatch_time_balance_A = param_hatch_time_balance_A;
            this.hatch_time_balance_B = param_hatch_time_balance_B;
            this.hatch_slot_limit_max = param_hatch_slot_limit_max;
            this.pet_boss_count = param_pet_boss_count;
            this.pet_dungeon_limit_normal = param_pet_dungeon_limit_normal;
            this.hatch_time_max = param_hatch_time_max;
            this.hatch_time_reduce_cost = param_hatch_time_reduce_cost;
            this.pet_icon_on = param_pet_icon_on;
            this.pet_icon_on_memory = param_pet_icon_on_memory;
            this.pet_optimize_on = param_pet_optimize_on;
            this.pet_combination_count = param_pet_combination_count;
            this.pet_combination_limit_rarity = param_pet_combination_limit_rarity;
            // The skill_enhancement fields are assigned in parameter order, but their member
            // numbers are not contiguous. The maximum value is 205 and the gold cost is 206, while
            // the min/max and with_HA min/max fields are 217 to 220. The revision gold cost comes
            // last among the parameters and carries 216.
            this.skill_enhancement_maximum_value = param_skill_enhancement_maximum_value;
            this.skill_enhancement_value_min = param_skill_enhancement_value_min;
            this.skill_enhancement_value_max = param_skill_enhancement_value_max;
            this.skill_enhancement_with_HA_min = param_skill_enhancement_with_HA_min;
            this.skill_enhancement_with_HA_max = param_skill_enhancement_with_HA_max;
            this.skill_enhancement_gold_cost = param_skill_enhancement_gold_cost;
            this.nest_score_cons = param_nest_score_cons;
            this.costume_update_version = param_costume_update_version;
            this.two_year_anniversary_event_limit = param_two_year_anniversary_event_limit;
            this.link_summon_rate_page_on_global = param_link_summon_rate_page_on_global;
            this.unit_boss_count = param_unit_boss_count;
            this.auto_start_market_limit = param_auto_start_market_limit;
            this.write_illegal_log = param_write_illegal_log;
            this.game_guide_reward = param_game_guide_reward;
            this.mythology_efarmingp_limit = param_mythology_efarmingp_limit;
            // This is the final assignment. The constructor derives nothing else, and every field
            // stays public and writable. A caller that later writes 250 into Normal_Skill_time
            // stores 250f, because the 1/100 scaling exists only on this path.
            this.skill_enhancement_revision_gold_cost = param_skill_enhancement_revision_gold_cost;
        }

        /// <summary>
        /// Member numbers run from 1 to 220 in this class, each used once. protobuf-net matches
        /// fields by these numbers. Renaming a field or moving its declaration keeps existing data
        /// readable, but changing a number means previously serialized values are no longer read
        /// into that field.
        /// </summary>
        [ProtoMember(1)]
        public int add_time_action_point;

        [ProtoMember(2)]
        public int add_time_battle_point;

        [ProtoMember(3)]
        public int max_friendship_point;

        [ProtoMember(4)]
        public int max_reward_invite_friend;

        [ProtoMember(5)]
        public int reward_use_friend_unit;

        [ProtoMember(6)]
        public int refresh_term_use_friend_unit;

        [ProtoMember(7)]
        public int unit_slot_limit_max;

        [ProtoMember(8)]
        public int unit_slot_limit_initial;

        [ProtoMember(9)]
        public int unit_slot_limit_expand_quantity;

        [ProtoMember(10)]
        public int equipment_slot_limit_max;

        [ProtoMember(11)]
        public int refresh_term_current_rank;

        [ProtoMember(12)]
        public int refresh_term_weekly_rank;

        [ProtoMember(13)]
        public int max_chance_boss_raid;

        [ProtoMember(14)]
        public int refresh_cost_blackmarket_goods;

        [ProtoMember(15)]
        public int open_cost_secret_dungeon;

        [ProtoMember(16)]
        public int reward_join_hive_account;

        [ProtoMember(17)]
        public int reward_recommend_friend;

        [ProtoMember(18)]
        public int gacha_unit_crystal;

        [ProtoMember(19)]
        public int gacha_unit_friendship_point;

        [ProtoMember(20)]
        public int gacha_equipment_crystal;

        [ProtoMember(21)]
        public int last_secret_dungeon_stage_id;

        [ProtoMember(22)]
        public int unit_powerup_cost_const;

        [ProtoMember(23)]
        public int max_lv;

        [ProtoMember(24)]
        public int unit_powerup_limit;

        [ProtoMember(25)]
        public int equip_powerup_limit;

        [ProtoMember(26)]
        public int master_lv;

        [ProtoMember(27)]
        public int hero_gacha_cost;

        [ProtoMember(28)]
        public int hero_gacha_fp_cost;

        [ProtoMember(29)]
        public int max_frd_total_slot;

        [ProtoMember(30)]
        public int max_breakout_cnt;

        [ProtoMember(31)]
        public int bonus_number;

        [ProtoMember(32)]
        public int initial_leader_unit_rsc_id;

        [ProtoMember(33)]
        public int reward_set_nickname;

        /// <summary>
        /// Serialized as a float, so the value on the wire is the already-scaled number. For
        /// example, a constructor argument of 250 is written as 2.5.
        /// </summary>
        [ProtoMember(34)]
        public float Normal_Skill_time;

        /// <summary>
        /// These three are serialized as floats, but because the constructor only widens them, an
        /// argument of 3 is written as 3.0 and not as 0.03.
        /// </summary>
        [ProtoMember(35)]
        public float Damageval1;

        [ProtoMember(36)]
        public float Reduceval1;

        [ProtoMember(37)]
        public float Reduceval2;

        [ProtoMember(38)]
        public float Attribute_bonus;

        [ProtoMember(39)]
        public int turn_delay_time;

        [ProtoMember(40)]
        public int global_delay_time;

        [ProtoMember(41)]
        public int turn_limit;

        [ProtoMember(42)]
        public int last_floor_tower_stage_id;

        /// <summary>
        /// Declared after member 42 with the number 43. Numbers need not follow declaration order,
        /// so the declaration can move freely as long as 43 stays attached to this field.
        /// </summary>
        [ProtoMember(43)]
        public int equipment_slot_limit_initial;

        [ProtoMember(44)]
        public int equipment_slot_limit_expand_quantity;

        [ProtoMember(45)]
        public int last_floor_equipment_stage_id;

        [ProtoMember(46)]
        public int last_floor_jewel_stage_id;

        /// <summary>
        /// These four float members, 47 to 50, carry values the constructor divided by 100. Code
        /// that reads them sees ratios like 1.25f, not the integer inputs.
        /// </summary>
        [ProtoMember(47)]
        public float bal_const_powerup;

        [ProtoMember(48)]
        public float bal_const_fusion_1;

        [ProtoMember(49)]
        public float bal_const_fusion_2;

        [ProtoMember(50)]
        public float bal_const_breakout;

        /// <summary>
        /// Serialized as ints, unlike the bal_const floats just above, so a stored 85 is read back
        /// as 85.
        /// </summary>
        [ProtoMember(51)]
        public int bal_const_init_accuracy_1;

        [ProtoMember(52)]
        public int bal_const_init_accuracy_2;

        [ProtoMember(53)]
        public int tutorial_stage_id;

        [ProtoMember(54)]
        public int tutorial_boss_id;

        [ProtoMember(55)]
        public int tutorial_unit_1;

        [ProtoMember(56)]
        public int tutorial_unit_2;

        [ProtoMember(57)]
        public int tutorial_unit_3;

        [ProtoMember(58)]
        public int tutorial_unit_4;

        [ProtoMember(59)]
        public int tutorial_unit_5;

        [ProtoMember(60)]
        public int avoid_value;

        [ProtoMember(61)]
        public int unit_quality_limit;

        /// <summary>
        /// Obsolete causes a compiler warning wherever other code reads or writes this field, but
        /// it remains a ProtoMember. It still takes part in serialization under number 62. An
        /// instance filled from serialized data can hold a nonzero value here, even though the
        /// positional constructor always writes 0.
        /// </summary>
        [Obsolete("This is an obsolete Value")]
        [ProtoMember(62)]
        public int add_time_efarming_point;

        [Obsolete("This is an obsolete Value")]
        [ProtoMember(63)]
        public int max_efarming_point;

        [Obsolete("This is an obsolete Value")]
        [ProtoMember(64)]
        public int add_time_jfarming_point;

        [Obsolete("This is an obsolete Value")]
        [ProtoMember(65)]
        public int max_jfarming_point;

        /// <summary>
        /// Numbering continues at 66 after the four obsolete members. Numbers 62 to 65 stay bound
        /// to those fields, so data written with them is still read into the same places.
        /// </summary>
        [ProtoMember(66)]
        public int arena_refresh_term_pvp_list;

        [ProtoMember(67)]
        public int arena_refresh_cost_pvp_list;

        [ProtoMember(68)]
        public int arena_defence_status_bonus;

        [ProtoMember(69)]
        public int arena_default_initial_point;

        [ProtoMember(70)]
        public int friend_request_time_expiry;

        [ProtoMember(71)]
        public int reset_account_refresh_term;

        [ProtoMember(72)]
        public int friend_recommend_refresh_time;

        [ProtoMember(73)]
        public int unit_advanced_skill_cost;

        [ProtoMember(74)]
        public int turn_delay_const_val;

        [ProtoMember(75)]
        public int limit_letter_chat;

        [ProtoMember(76)]
        public int limit_byte_nickname;

        [ProtoMember(77)]
        public int limit_byte_review;

        [ProtoMember(78)]
        public int limit_chat_use_lv_china;

        [ProtoMember(79)]
        public int explore_quality;

        [ProtoMember(80)]
        public int explore_powerup_lv;

        [ProtoMember(81)]
        public int explore_lv_A;

        [ProtoMember(82)]
        public int explore_lv_B;

        [ProtoMember(83)]
        public int arena_win_count_reward_win_point;

        [ProtoMember(84)]
        public int arena_win_count_reward_honor_point;

        [ProtoMember(85)]
        public int arena_win_count_reward_battle_point;

        [ProtoMember(86)]
        public int unit_slot_balance_A;

        [ProtoMember(87)]
        public int unit_slot_balance_B;

        [ProtoMember(88)]
        public int equipment_slot_balance_A;

        [ProtoMember(89)]
        public int equipment_slot_balance_B;

        [ProtoMember(90)]
        public int score_update_frequency;

        /// <summary>
        /// Member numbers 91 to 102 follow the grade order a to d for units, then equipment, then
        /// jewels. A reader depends on this exact numbering, not on the field names.
        /// </summary>
        [ProtoMember(91)]
        public int selling_price_unit_a;

        [ProtoMember(92)]
        public int selling_price_unit_b;

        [ProtoMember(93)]
        public int selling_price_unit_c;

        [ProtoMember(94)]
        public int selling_price_unit_d;

        [ProtoMember(95)]
        public int selling_price_equipment_a;

        [ProtoMember(96)]
        public int selling_price_equipment_b;

        [ProtoMember(97)]
        public int selling_price_equipment_c;

        [ProtoMember(98)]
        public int selling_price_equipment_d;

        [ProtoMember(99)]
        public int selling_price_jewel_a;

        [ProtoMember(100)]
        public int selling_price_jewel_b;

        [ProtoMember(101)]
        public int selling_price_jewel_c;

        [ProtoMember(102)]
        public int selling_price_jewel_d;

        [ProtoMember(103)]
        public int package_retention_sale_rate;

        [ProtoMember(104)]
        public int guild_max_lv;

        [ProtoMember(105)]
        public int guild_create_cost;

        [ProtoMember(106)]
        public int guild_limit_point;

        [ProtoMember(107)]
        public int guild_limit_user;

        [ProtoMember(108)]
        public int guild_limit_senior;

        [ProtoMember(109)]
        public int guild_limit_user_dismiss;

        [ProtoMember(110)]
        public int guild_limit_request;

        [ProtoMember(111)]
        public int guild_limit_request_user;

        [ProtoMember(112)]
        public int guild_limit_byte_chat;

        [ProtoMember(113)]
        public int guild_limit_byte_summary;

        [ProtoMember(114)]
        public int guild_limit_byte_min_name;

        [ProtoMember(115)]
        public int guild_limit_byte_max_name;

        [ProtoMember(116)]
        public int guild_master_reset_condition;

        [ProtoMember(117)]
        public int guild_master_reset_target;

        [ProtoMember(118)]
        public int guild_refresh_time_recommend;

        [ProtoMember(119)]
        public int guild_refresh_time_receive;

        [ProtoMember(120)]
        public int guild_refresh_time_request;

        [ProtoMember(121)]
        public int guild_recommend;

        [ProtoMember(122)]
        public int limit_auto_start;

        [ProtoMember(123)]
        public int add_count_auto_start;

        [ProtoMember(124)]
        public int user_max_lv;

        /// <summary>
        /// Both indices travel as independent ints, numbers 125 and 126. A receiver gets whatever
        /// pair was stored, including one where the start index is greater than the end index.
        /// </summary>
        [ProtoMember(125)]
        public int basic_mark_start_index;

        [ProtoMember(126)]
        public int basic_mark_end_index;

        [ProtoMember(127)]
        public int guild_mission_refresh_time;

        [ProtoMember(128)]
        public int tutorial_gold_rune_id;

        [ProtoMember(129)]
        public int best_review_point_limit;

        [ProtoMember(130)]
        public int guild_mission_reward_count;

        [ProtoMember(131)]
        public int guild_mission_reward_boost_id;

        [ProtoMember(132)]
        public int guild_mission_bingo_count;

        [ProtoMember(133)]
        public int guild_bingo_top_list;

        [ProtoMember(134)]
        public int guild_bingo_reward;

        [ProtoMember(135)]
        public int guild_leave_cost;

        [ProtoMember(136)]
        public int guild_dismiss_cost;

        [ProtoMember(137)]
        public int guild_dismiss_free;

        [ProtoMember(138)]
        public int guild_refresh_member_info;

        [ProtoMember(139)]
        public int last_floor_tower_hard_stage_id;

        [ProtoMember(140)]
        public int tower_hard_open_stage_id;

        [ProtoMember(141)]
        public int equipment_powerup_repeat_count;

        [ProtoMember(142)]
        public int equipment_sell_limit;

        [ProtoMember(143)]
        public int equipment_extract_limit;

        [ProtoMember(144)]
        public int turn_limit_boss_raid;

        [ProtoMember(145)]
        public int guild_mission_notice;

        [ProtoMember(146)]
        public int guild_battle_initial_attack_point;

        [ProtoMember(147)]
        public int guild_battle_turn_limit;

        [ProtoMember(148)]
        public int guild_battle_refresh_time;

        [ProtoMember(149)]
        public int guild_battle_auto_refresh_time;

        [ProtoMember(150)]
        public int guild_battle_flag_win;

        [ProtoMember(151)]
        public int guild_leave_free_user_level;

        [ProtoMember(152)]
        public int guild_battle_forced_icon_remain_time;

        [ProtoMember(153)]
        public int guild_mission_notice_first;

        [ProtoMember(154)]
        public int guild_notice_noti;

        [ProtoMember(155)]
        public int guild_notice_noti_first;

        [ProtoMember(156)]
        public int guild_noti_random_time;

        [ProtoMember(157)]
        public int jewel_batch_power_up_lv_max;

        [ProtoMember(158)]
        public int jewel_batch_max_count;

        [ProtoMember(159)]
        public int shop_unit_gacha_event_flag;

        [ProtoMember(160)]
        public int battle_network_timeout_check_flag;

        [ProtoMember(161)]
        public int break_out_level_normal;

        [ProtoMember(162)]
        public int break_out_count_normal;

        /// <summary>
        /// Numbers 163 to 166 belong to the _15 prices. The plain selling_price_unit_a to d fields
        /// use 91 to 94, so both sets can be present in one message.
        /// </summary>
        [ProtoMember(163)]
        public int selling_price_unit_a_15;

        [ProtoMember(164)]
        public int selling_price_unit_b_15;

        [ProtoMember(165)]
        public int selling_price_unit_c_15;

        [ProtoMember(166)]
        public int selling_price_unit_d_15;

        [ProtoMember(167)]
        public int unit_seal_condition_unit_level;

        [ProtoMember(168)]
        public int unit_seal_condition_unit_quality;

        [ProtoMember(169)]
        public int common_info_noti_refresh_term;

        [ProtoMember(170)]
        public int event_chat_noti_term;

        [ProtoMember(171)]
        public int guild_mission_hidden_bonus;

        [ProtoMember(172)]
        public int max_bless_cnt;

        /// <summary>
        /// The only float among the members above 170. It holds the value scaled by 1/100, while
        /// its neighbour bal_const_bless_speed is serialized as an unscaled int.
        /// </summary>
        [ProtoMember(173)]
        public float bal_const_bless;

        [ProtoMember(174)]
        public int bal_const_bless_speed;

        [ProtoMember(175)]
        public int hero_initial_attack_point;

        [ProtoMember(176)]
        public int hero_attack_point_recharge;

        [ProtoMember(177)]
        public int time_bonus_user_save_time;

        [ProtoMember(178)]
        public int time_bonus_packet_send_time;

        [ProtoMember(179)]
        public int time_reward_icon_forced_open;

        [ProtoMember(180)]
        public int skycastle_icon_preview_show_time;

        [ProtoMember(181)]
        public int extend_resource_cache;

        [ProtoMember(182)]
        public int equip_normal_powerup_stone_limit;

        [ProtoMember(183)]
        public int guestuser_joinforce_china;

        [ProtoMember(184)]
        public int battle_const_dotrr_base;

        [ProtoMember(185)]
        public int battle_const_dotrr_power;

        [ProtoMember(186)]
        public int guild_board_limit_byte;

        [ProtoMember(187)]
        public int boss_raid_retry_wave_count;

        [ProtoMember(188)]
        public int unit_advanced_skill_cancel_cost;

        /// <summary>
        /// Not marked Obsolete and still numbered 189, so reading it gives no compiler warning.
        /// Unlike the four farming fields above, the constructor fills it from its argument.
        /// </summary>
        [ProtoMember(189)]
        public int max_farming_point;

        [ProtoMember(190)]
        public int limit_pet_use_lv;

        [ProtoMember(191)]
        public int hatch_slot_balance_A;

        [ProtoMember(192)]
        public int hatch_slot_balance_B;

        [ProtoMember(193)]
        public int hatch_time_balance_A;

        [ProtoMember(194)]
        public int hatch_time_balance_B;

        [ProtoMember(195)]
        public int hatch_slot_limit_max;

        [ProtoMember(196)]
        public int pet_boss_count;

        [ProtoMember(197)]
        public int pet_dungeon_limit_normal;

        [ProtoMember(198)]
        public int hatch_time_max;

        [ProtoMember(199)]
        public int hatch_time_reduce_cost;

        [ProtoMember(200)]
        public int pet_icon_on;

        [ProtoMember(201)]
        public int pet_icon_on_memory;

        [ProtoMember(202)]
        public int pet_optimize_on;

        [ProtoMember(203)]
        public int pet_combination_count;

        [ProtoMember(204)]
        public int pet_combination_limit_rarity;

        [ProtoMember(205)]
        public int skill_enhancement_maximum_value;

        /// <summary>
        /// Number 206 sits next to the maximum value at 205. In the constructor's parameter list,
        /// however, this value comes after the four min/max parameters, whose members are numbered
        /// 217 to 220.
        /// </summary>
        [ProtoMember(206)]
        public int skill_enhancement_gold_cost;

        [ProtoMember(207)]
        public int nest_score_cons;

        [ProtoMember(208)]
        public int costume_update_version;

        [ProtoMember(209)]
        public int two_year_anniversary_event_limit;

        [ProtoMember(210)]
        public int link_summon_rate_page_on_global;

        [ProtoMember(211)]
        public int unit_boss_count;

        [ProtoMember(212)]
        public int auto_start_market_limit;

        [ProtoMember(213)]
        public int write_illegal_log;

        [ProtoMember(214)]
        public int game_guide_reward;

        [ProtoMember(215)]
        public int mythology_efarmingp_limit;

        /// <summary>
        /// Member 216 is the last parameter of the positional constructor. An argument meant for it
        /// that is passed one position early lands in mythology_efarmingp_limit instead, with no
        /// compile error.
        /// </summary>
        [ProtoMember(216)]
        public int skill_enhancement_revision_gold_cost;

        /// <summary>
        /// Members 217 to 220 are declared last, while their constructor parameters sit between the
        /// maximum value and the gold cost. Any min/max ordering between these values is not
        /// enforced here, so a minimum of 10 and a maximum of 5 are stored as given.
        /// </summary>
        [ProtoMember(217)]
        public int skill_enhancement_value_min;

        [ProtoMember(218)]
        public int skill_enhancement_value_max;

        [ProtoMember(219)]
        public int skill_enhancement_with_HA_min;

        /// <summary>
        /// Member 220 is the highest number in use. A field added with a number already taken here
        /// would receive data written for the older field, so any new member needs a number not
        /// listed in this class.
        /// </summary>
        [ProtoMember(220)]
        public int skill_enhancement_with_HA_max;
    }
}
