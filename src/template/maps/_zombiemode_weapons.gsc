// _zombiemode_weapons.gsc: weapons script of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;

init()
{
	// POWER_UP_MINIGUN
	include_weapon( "minigun_zm", false );
	// PERK_CUSTOM_WIDOWS_GRENADE
	include_weapon( "zombie_widows_grenade", false );
	level.zombie_lethal_grenade_list["zombie_widows_grenade"] = "zombie_widows_grenade";







}
