// _zombiemode_custom_powerups.gsc: custom power-ups of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;

init()
{
	level.custom_powerup_points = CUSTOM_POWER_UP_POINTS_ENABLE;
	level.custom_powerup_papgun = CUSTOM_POWER_UP_PAPGUN_ENABLE;
	level.custom_powerup_perk = CUSTOM_POWER_UP_PERK_ENABLE;
	level.custom_powerup_invulnerability = CUSTOM_POWER_UP_INVULNERABILITY_ENABLE;
	level.custom_powerup_speed = CUSTOM_POWER_UP_SPEED_ENABLE;
	level.custom_powerup_thunder = CUSTOM_POWER_UP_THUNDER_ENABLE;
	level.custom_powerup_unlimited = CUSTOM_POWER_UP_UMLIMITED_ENABLE;
	level.custom_powerup_perk_model = "CUSTOM_POWER_UP_PERK_MODEL";
}

perk_powerup_grabbed()
{
	//FREE_PERK_THREAD
}

// FREE_PERK_FUNCTION
free_perk_powerup()
{
	players = get_players();
	for( i = 0; i < players.size; i++ )
		players[i] thread maps\CUSTOM_POWER_THREAD_GIVE_PERK::give_random_perk();
}









