// The namespaces that the display files open with `using` and that hold no type of their own.
namespace Dortevan.Utility
{
}

namespace Dortevan.Areas
{
}

namespace Dortevan.Messaging
{
}

namespace Dortevan.Shapes
{
}

namespace Dortevan.Graphics
{
}
