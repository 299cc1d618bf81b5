// template_amb.csc: client ambience of the map
#include clientscripts\_utility;
#include clientscripts\_ambientpackage;

main()
{
	declareAmbientRoom( "template_outdoor" );
	activateAmbientRoom( 0, "template_outdoor", 0 );
}
