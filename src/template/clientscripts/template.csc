// template.csc: client script of the map, filled in by BO1_Maps
#include clientscripts\_utility;
#include clientscripts\_music;

main()
{
	clientscripts\_zombiemode::register_gibs( "ger_honorgd" ); // REGISTER_ZOMBIES_GIBS_0
	// REGISTER_ZOMBIES_GIBS_1
	clientscripts\_zombiemode::register_gibs( "usa_pent" );


	// REGISTER_ZOMBIES_GIBS_2
	clientscripts\_zombiemode::register_gibs( "cosmo" );


	// REGISTER_ZOMBIES_GIBS_3
	clientscripts\_zombiemode::register_gibs( "coast" );


	// REGISTER_ZOMBIES_GIBS_4
	clientscripts\_zombiemode::register_gibs( "viet" );



	// REGISTER_ZOMBIES_GIBS_5
	clientscripts\_zombiemode::register_gibs( "tranzit" );







	// REGISTER_ZOMBIES_GIBS_6
	clientscripts\_zombiemode::register_gibs( "nuketown" );



	// REGISTER_ZOMBIES_GIBS_7
	clientscripts\_zombiemode::register_gibs( "motd" );



	// REGISTER_ZOMBIES_GIBS_8
	clientscripts\_zombiemode::register_gibs( "online_island" );





	// REGISTER_ZOMBIES_GIBS_9
	clientscripts\_zombiemode::register_gibs( "online_cyborg" );



	clientscripts\_zombiemode::register_gibs( "minecraft" ); // REGISTER_ZOMBIES_GIBS_10
	// POWER_UP_MINIGUN
	clientscripts\_zombiemode_weapons::include_weapon( "minigun_zm", false );

	clientscripts\_zombiemode::main();
	clientscripts\template_fx::main();
	clientscripts\template_amb::main();
}
