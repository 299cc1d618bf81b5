// _zombiemode_wunderfizz.gsc: wunderfizz machine of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;

give_bottle( player, model )
{
	PERK_BOTTLE_ANGLE
	if( player.num_perks >= level.PERK_LIMIT )
		return;
	player GiveWeapon( "PERK_WEAPON" );
	player thread maps\THREAD_GIVE_PERK::give_random_perk();
}
