// frmMenu.GenerateMap.cs imports this namespace; the program keeps nothing in it.
namespace BO1_Maps.Properties
{
}
