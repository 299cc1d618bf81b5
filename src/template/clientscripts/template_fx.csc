// template_fx.csc: client effects of the map
#include clientscripts\_utility;

main()
{
	clientscripts\createfx\template_fx::main();
}
