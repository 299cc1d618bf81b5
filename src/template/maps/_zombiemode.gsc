// _zombiemode.gsc: zombie mode script of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;
#include maps\_zombiemode_utility;

main()
{
	// IW_HUD_PRECACHE
	PrecacheShader( "IW_HUD_MAIN_1" );
	PrecacheShader( "IW_HUD_MAIN_2" );
	PrecacheShader( "IW_HUD_MAIN_3" );
	PrecacheShader( "IW_HUD_MAIN_4" );
	level.zombie_vars["zombie_score_start"] = ZOMBIE_START_POINTS;
	level.end_game_text = "END_GAME_TEXT";
	level.scr_anim["zombie"]["sprint1"] = %AI_ZOMBIE_SPRINT_ANIM_1;
	level.scr_anim["zombie"]["sprint2"] = %AI_ZOMBIE_SPRINT_ANIM_2;
	level.scr_anim["zombie"]["sprint3"] = %AI_ZOMBIE_SPRINT_ANIM_3;
	level.scr_anim["zombie"]["sprint4"] = %AI_ZOMBIE_SPRINT_ANIM_4;
	maps\_zombiemode_perks::init();
	// ZOMBIE_HITMARKER
	maps\_damagefeedback::init();



	// CUSTOM_POWER_UPS_THREAD
	level thread maps\_zombiemode_custom_powerups::init();
	// PERK_CUSTOM_TOMBSTONE_THREAD
	level thread maps\_zombiemode_perks_custom::tombstone_init();
	// MYSTERY_BOX_ORIGINS_THREAD
	level thread maps\_zombiemode_origins_mystery_box::init();
	// MYSTERY_BOX_SHADOWS_THREAD
	level thread maps\_zombiemode_shadows_mystery_box::init();
	// MYSTERY_BOX_MAGIC_WHEEL_THREAD
	level thread maps\_zombiemode_iw_magic_wheel::init();
	// PACK_PUNCH_DEFAULT_THREAD
	level thread maps\_zombiemode_pack_puch::init();
	// PACK_PUNCH_ORIGINS_THREAD
	level thread maps\_zombiemode_pack_puch_origins::init();
	// PACK_PUNCH_IW_THREAD
	level thread maps\_zombiemode_iw_pack_puch::init();
	// PERK_CUSTOM_WUNDERFIZZ_THREAD
	level thread maps\_zombiemode_wunderfizz::init();
	level.chalk_hud1 = create_chalk_hud();
	level.chalk_hud2 = create_chalk_hud( 64 );
	level thread round_think();
}

round_think()
{
	for( ;; )
	{
		level thread maps\_zombiemode_audio::change_zombie_music( "round_start" );
		chalk_one_up();
		level waittill( "between_round_over" );
		level thread maps\_zombiemode_audio::change_zombie_music( "round_end" );
		chalk_round_over();
	}
}

// CREATE_CHALK_HUD_NORMAL
create_chalk_hud( x )
{
	if( !IsDefined( x ) )
		x = 0;
	hud = create_simple_hud();
	hud.x = x;
	hud.y = -4;
	hud.alignY = "bottom";
	hud.fontScale = 32;
	hud.color = ( 0.423, 0.004, 0 );
	return hud;
}










// CHALK_ONE_UP_NORMAL
chalk_one_up()
{
	level.chalk_hud1 SetValue( level.round_number );
	level.chalk_hud1 FadeOverTime( 1 );
	level.chalk_hud1.alpha = 1;
}














































































































































































// CHALK_ROUND_OVER_NORMAL
chalk_round_over()
{
	level.chalk_hud1 FadeOverTime( 1 );
	level.chalk_hud1.alpha = 0;
	wait 1;
}



































































// CREATE_CHALK_HUD_IW
create_chalk_hud( x )
{
	if( !IsDefined( x ) )
		x = 0;
	hud = create_simple_hud();
	hud.x = x;
	hud.y = -30;
	hud.alignY = "bottom";
	hud.font = "objective";
	hud.fontScale = 2.5;
	hud.color = ( 1, 1, 1 );
	return hud;
}














// CHALK_ONE_UP_IW
chalk_one_up()
{
	level.chalk_hud1 SetText( "ROUND " + level.round_number );
	level.chalk_hud1 FadeOverTime( 0.5 );
	level.chalk_hud1.alpha = 1;
}
















































// CHALK_ROUND_OVER_IW
chalk_round_over()
{
	level.chalk_hud1 FadeOverTime( 0.5 );
	level.chalk_hud1.alpha = 0;
	wait 0.5;
}















































