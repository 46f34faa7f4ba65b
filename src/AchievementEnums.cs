/// <summary>
/// Declares two achievement enums: AchievementMode, a serializable choice between incremental and
/// non-incremental, and AchievementType, which gives every achievement kind an explicit integer
/// value.
/// </summary>
[System.Serializable]
public enum AchievementMode
{
	incremental,
	non_incremental
}

/// <summary>
/// Unlike AchievementMode above, this enum carries no Serializable attribute.
/// </summary>
public enum AchievementType  
{
    /// <summary>
    /// This is the only negative value; every other member sits in an unbroken run from 28 to 63.
    /// </summary>
    none = -1,
    /// <summary>
    /// Every member has a fixed number, so reordering lines keeps each value, and a new member
    /// needs an unused number.
    /// </summary>
    run_X_meters = 28, 
    claim_X_coins = 29,
    gain_X_coins = 30,
    gain_X_coins_in_one_run = 31,
    run_through_X_pipes = 32,
    run_through_X_trains = 33,
    jump_over_X_obstacles = 34,
    use_X_jet_packs = 35,
    use_X_magnets = 36,
    use_collectively_X_power_ups = 37,
    get_into_bonus_round_X_times = 38,
    bang_your_head_X_times = 39,
    trip_X_times = 40,
    spend_X_coins_in_shop = 41,
    buy_all_upgrades = 42,
    buy_all_skins = 43,
    collect_the_word_DASH  = 44,
    collect_the_word_DASH_X_times = 45,
    collect_the_words_DASH_MASTER = 46,
    collect_the_words_DASH_MASTER_X_times = 47,
    dont_collect_any_coin_while_using_Jetpack = 48,
    slide_X_times_during_one_run = 49,
    slide_X_times = 50,
    bang_your_head_in_first_10_seconds_of_a_run = 51,
    trip_in_first_10_seconds_of_a_run = 52,
    continue_your_run_after_crashing = 53,
    continue_your_run_after_crashing_X_times = 54,
    upgrade_your_magnet = 55,
    upgrade_your_Jetacks = 56,
    upgrade_your_Double_coins = 57,
    collect_the_word_DASH_X_days_in_a_row = 58,
    collect_words_DASH_MASTER_X_days_in_a_row = 59,
    collect_Mystery_Box_x_times = 60,
    jump_over_X_obstacles_20 = 61,
    run_200_meters = 62,
    gain_150_coins_in_one_run = 63
}
