// Svelto.ECS, MagicTween and UnityEngine.UI are not served and nothing of them is called: empty
// namespaces, so that the files' using directives resolve. Compiled into Economy too, since an
// empty namespace exists only inside its own compilation.
namespace Svelto.ECS
{
}

namespace MagicTween
{
}

namespace UnityEngine.UI
{
}
