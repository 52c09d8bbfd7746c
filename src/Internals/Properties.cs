using VBA = stdole;
namespace Dortevan.Internals
{
}
