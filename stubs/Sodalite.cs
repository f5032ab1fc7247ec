// Stand-in for Sodalite, a modding library: nothing of it is called
namespace Sodalite
{
}
