// template_fx.gsc: effects of the map
#include maps\_utility;

main()
{
	maps\createfx\template_fx::main();
}
