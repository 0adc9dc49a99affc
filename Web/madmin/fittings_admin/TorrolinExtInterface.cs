// The namespace that the parts sellers' pages import; they use nothing from it.
namespace TorrolinExtInterface
{
}
