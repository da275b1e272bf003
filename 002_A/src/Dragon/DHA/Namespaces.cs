// The About dialog (Dialogs/WE.cs) imports these namespaces of the program; it uses no type of
// theirs, so they are declared empty.
namespace Dragon.DHA.Base
{
}

namespace Dragon.DHA.Classes
{
}

namespace Dragon.DHA.Code
{
}

namespace Dragon.DHA.Controls.Properties
{
}

namespace Dragon.DHA.Dialogs.Properties
{
}
