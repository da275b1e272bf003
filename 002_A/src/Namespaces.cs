// Namespaces the files import from libraries that are not in this source; no type of theirs is
// used, so they are declared empty.
namespace AppContext
{
}

namespace DHA_Analysis
{
}

namespace DragonBaseLib
{
}

namespace DragonDHA
{
}

namespace EK.Profiles
{
}
