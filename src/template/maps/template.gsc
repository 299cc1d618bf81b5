// template.gsc: main script of the map, filled in by BO1_Maps
#include common_scripts\utility;
#include maps\_utility;
#include maps\_zombiemode_utility;
// WEATHER_RAIN_CLASS
#include maps\_weather;

main()
{
	precacheShader( "bo4_hitmarker_white" );
	precacheShader( "bo4_hitmarker_red" );
	PrecacheModel( "PLAYERS_VIEWHANDS_PRECACHE_0" );
	PrecacheModel( "PLAYERS_VIEWHANDS_PRECACHE_1" );
	PrecacheModel( "PLAYERS_VIEWHANDS_PRECACHE_2" );
	PrecacheModel( "PLAYERS_VIEWHANDS_PRECACHE_3" );
	// PLAYERS_MODEL_PRIMIS_PRECACHE
	PrecacheModel( "c_zom_tomb_dempsey_fb_LOD0" );
	PrecacheModel( "c_zom_tomb_nikolai_fb_LOD0" );
	PrecacheModel( "c_zom_tomb_takeo_fb_LOD0" );
	PrecacheModel( "c_zom_tomb_richtofen_fb_LOD0" );
	// PLAYERS_MODEL_VICTIS_PRECACHE
	PrecacheModel( "c_zom_player_engineer_fb_LOD0" );
	PrecacheModel( "c_zom_player_farmgirl_fb_LOD0" );
	PrecacheModel( "c_zom_player_oldman_fb_LOD0" );
	PrecacheModel( "c_zom_player_reporter_dam_fb_LOD0" );
	// PLAYERS_MODEL_CIA_PRECACHE
	PrecacheModel( "c_zom_player_cia_fb" );
	// PLAYERS_MODEL_CDC_PRECACHE
	PrecacheModel( "c_zom_player_cdc_fb" );
	// WEAPON_GLOW_FX
	level._effect["weapon_glow"] = loadfx( "weapon_glow" );
	// WEATHER_RAIN_FX
	level._effect["rain_light"] = loadfx( "env/weather/fx_rain_light" );
	level._effect["rain_hard"] = loadfx( "env/weather/fx_rain_heavy" );
	level._effect["lightning"] = loadfx( "env/weather/fx_lightning_flash" );









	// WEATHER_SNOW_FX
	level._effect["snow"] = loadfx( "env/weather/WEATHER_SNOW_INTENSITY" );

	level.dogs_enabled = true;
	// DISABLED_NOVA_CRAWLERS
	level.nova_crawlers_enabled = false;



	include_powerup( "nuke" );
	include_powerup( "insta_kill" );
	include_powerup( "double_points" );
	include_powerup( "full_ammo" );
	include_powerup( "carpenter" );
	include_powerup( "fire_sale" );
	//include_powerup( "minigun" );
	// POWER_UP_MINIGUN
	PrecacheItem( "minigun_zm" );
	PrecacheShader( "zom_icon_minigun" );
	level.zombiemode_using_marathon_perk = PERK_ENABLE_MARATHON;
	level.zombiemode_using_divetonuke_perk = PERK_ENABLE_PHD;
	level.zombiemode_using_deadshot_perk = PERK_ENABLE_DEADSHOT;
	level.zombiemode_using_additionalprimaryweapon_perk = PERK_ENABLE_MULE;

	maps\template_fx::main();
	maps\_zombiemode::main();
	maps\_zombiemode_ai_dogs::enable_dog_rounds();

	// ZOMBIE_COUNTER_THREAD
	level thread zombie_counter();
	// WEAPON_GLOW_THREAD
	level thread weapon_glow();
	// INTRO_KINO_THREAD
	level thread intro_kino();
	// INTRO_TYPEWRITER_THREAD
	level thread intro_typewriter();
	// WEATHER_RAIN_THREAD
	level thread rain_weather( "WEATHER_RAIN_INTENSITY" );
	// WEATHER_SNOW_THREAD
	level thread snow_weather();
	// TIMED_GAMEPLAY_THREAD
	level thread maps\ccm_timed_gameplay::init();
	// END_GAME_THREAD
	level.end_game_trigger = GetEnt( "end_game", "targetname" );
	level thread end_game();

	// IW_HUD_THREAD
	level thread iw_hud();
	level thread onPlayerConnect();
}

onPlayerConnect()
{
	for( ;; )
	{
		level waittill( "connecting", player );
		player thread onPlayerSpawned();
	}
}

onPlayerSpawned()
{
	self waittill( "spawned_player" );
	switch( self GetEntityNumber() )
	{
	case 0:
		self SetViewModel( "PLAYERS_VIEWHANDS_SETMODEL_0" );
		// PLAYERS_MODEL_PRIMIS_0
		self SetModel( "c_zom_tomb_dempsey_fb_LOD0" );

		// PLAYERS_MODEL_VICTIS_0
		self SetModel( "c_zom_player_engineer_fb_LOD0" );

		// PLAYERS_MODEL_CIA_0
		self SetModel( "c_zom_player_cia_fb" );

		// PLAYERS_MODEL_CDC_0
		self SetModel( "c_zom_player_cdc_fb" );

		break;
	case 1:
		self SetViewModel( "PLAYERS_VIEWHANDS_SETMODEL_1" );
		// PLAYERS_MODEL_PRIMIS_1
		self SetModel( "c_zom_tomb_nikolai_fb_LOD0" );

		// PLAYERS_MODEL_VICTIS_1
		self SetModel( "c_zom_player_farmgirl_fb_LOD0" );

		// PLAYERS_MODEL_CIA_1
		self SetModel( "c_zom_player_cia_fb" );

		// PLAYERS_MODEL_CDC_1
		self SetModel( "c_zom_player_cdc_fb" );

		break;
	case 2:
		self SetViewModel( "PLAYERS_VIEWHANDS_SETMODEL_2" );
		// PLAYERS_MODEL_PRIMIS_2
		self SetModel( "c_zom_tomb_takeo_fb_LOD0" );

		// PLAYERS_MODEL_VICTIS_2
		self SetModel( "c_zom_player_oldman_fb_LOD0" );

		// PLAYERS_MODEL_CIA_2
		self SetModel( "c_zom_player_cia_fb" );

		// PLAYERS_MODEL_CDC_2
		self SetModel( "c_zom_player_cdc_fb" );

		break;
	case 3:
		self SetViewModel( "PLAYERS_VIEWHANDS_SETMODEL_3" );
		// PLAYERS_MODEL_PRIMIS_3
		self SetModel( "c_zom_tomb_richtofen_fb_LOD0" );

		// PLAYERS_MODEL_VICTIS_3
		self SetModel( "c_zom_player_reporter_dam_fb_LOD0" );

		// PLAYERS_MODEL_CIA_3
		self SetModel( "c_zom_player_cia_fb" );

		// PLAYERS_MODEL_CDC_3
		self SetModel( "c_zom_player_cdc_fb" );

		break;
	}
}

// ZOMBIE_COUNTER_FUNCTION
zombie_counter()
{
	count = NewHudElem();
	count.x = 10;
	count.y = 10;
	count.color = ZOMBIE_COUNTER_COLOR_COUNT;
	text = NewHudElem();
	text.x = 10;
	text.y = 25;
	text.color = ZOMBIE_COUNTER_COLOR_TEXT;
	text SetText( "Zombies" );
	for( ;; )
	{
		count SetValue( get_enemy_count() + level.zombie_total );
		wait 0.5;
	}
}


































// WEAPON_GLOW_FUNCTION
weapon_glow()
{
	for( ;; )
	{
		level waittill( "weapon_bought", weapon );
		PlayFXOnTag( level._effect["weapon_glow"], weapon, "tag_origin" );
	}
}










// INTRO_TYPEWRITER_FUNCTION
intro_typewriter()
{
	flag_wait( "all_players_connected" );
	lines = [];
	lines[0] = "INTRO_TEXT_1";
	lines[1] = "INTRO_TEXT_2";
	lines[2] = "INTRO_TEXT_3";
	for( i = 0; i < lines.size; i++ )
	{
		hud = NewHudElem();
		hud.y = 20 * i;
		hud SetText( lines[i] );
		playsoundatposition( "typewriter", ( 0, 0, 0 ) );
		wait 1;
	}
}







































// WEATHER_RAIN_FUNCTION
rain_weather( intensity )
{
	fx = level._effect["rain_" + intensity];
	for( ;; )
	{
		players = get_players();
		for( i = 0; i < players.size; i++ )
			PlayFX( fx, players[i].origin + ( 0, 0, 300 ) );
		if( RandomInt( 100 ) < 5 )
			level thread lightning();
		wait 0.3;
	}
}


























































































// WEATHER_SNOW_FUNCTION
snow_weather()
{
	for( ;; )
	{
		players = get_players();
		for( i = 0; i < players.size; i++ )
			PlayFX( level._effect["snow"], players[i].origin + ( 0, 0, 300 ) );
		wait 0.5;
	}
}









// END_GAME_FUNCTION
end_game()
{
	cost = END_GAME_COST;
	level.end_game_trigger SetHintString( "Press &&1 to end the game [Cost: " + cost + "]" );
	for( ;; )
	{
		level.end_game_trigger waittill( "trigger", player );
		if( player.score >= cost )
		{
			player maps\_zombiemode_score::minus_to_player_score( cost );
			level notify( "end_game" );
			return;
		}
	}
}



























// IW_HUD_FUNCTION
iw_hud()
{
	shaders = [];
	shaders[0] = "IW_HUD_MAIN_1";
	shaders[1] = "IW_HUD_MAIN_2";
	shaders[2] = "IW_HUD_MAIN_3";
	shaders[3] = "IW_HUD_MAIN_4";
	players = get_players();
	for( i = 0; i < players.size; i++ )
	{
		hud = NewClientHudElem( players[i] );
		hud SetShader( shaders[i], 64, 64 );
	}
}































