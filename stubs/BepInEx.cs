// Stand-in for BepInEx, the mod loader: nothing of it is called
namespace BepInEx
{
}
