// _zombiemode_spawner.gsc: zombie spawner script of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;
#include maps\_zombiemode_utility;

zombie_spawn_init()
{
	speeds = [];
	speeds[0] = "ZOMBIE_SPEED_RAND_1";
	speeds[1] = "ZOMBIE_SPEED_RAND_2";
	speeds[2] = "ZOMBIE_SPEED_RAND_3";
	self.zombie_move_speed = speeds[RandomInt( speeds.size )];
	// ZOMBIE_SPRINT_BO2
	if( self.zombie_move_speed == "sprint" )
		self.moveplaybackrate = 1.2;


	self.can_crawl = ZOMBIE_CRAWLERS_ENABLE;
	// SET_DVAR_FOG
	SetDvar( "r_fog", "1" );
	// CANDY_ZOMBIE_HIT_THREAD
	self thread maps\_zombiemode_iw_candy_perks::zombie_hit();
	// PERK_CUSTOM_WIDOWS_NOTETRACKS
	self thread maps\_zombiemode_perks_custom::widows_notetracks();




	self thread zombie_damage_watch();
	self thread zombie_death_event();
}

zombie_damage_watch()
{
	for( ;; )
	{
		self waittill( "damage", amount, attacker );
		// ZOMBIE_SPAWNER_HITMARKER_DAMAGE
		if( IsPlayer( attacker ) )
			attacker thread maps\_damagefeedback::updateDamageFeedback( self );


		// ZOMBIE_SPAWNER_HITMARKER_DAMAGE_ADS
		if( IsPlayer( attacker ) && attacker PlayerAds() > 0.5 )
			attacker thread maps\_damagefeedback::updateDamageFeedback( self );


	}
}

zombie_death_event()
{
	self waittill( "death", attacker );
	// ZOMBIE_SPAWNER_HITMARKER_DEATH_EVENT
	if( IsPlayer( attacker ) )
		attacker thread maps\_damagefeedback::updateDamageFeedback( self, true );


	// CUSTOM_POWER_UPS_ZOMBIE
	if( RandomInt( 100 ) < 5 )
		level thread maps\_zombiemode_custom_powerups::powerup_drop( self.origin );






}
