// Stand-in for the Boo runtime, which no registry serves: controls.cs names this namespace and
// calls nothing of it.
namespace Boo.Lang.Runtime { }
