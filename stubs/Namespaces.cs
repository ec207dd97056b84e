// Stand-in: XNA 4 namespaces that MonoGame 3.8 does not have. The code only names them in using lines.
namespace Microsoft.Xna.Framework.GamerServices { }
namespace Microsoft.Xna.Framework.Net { }
namespace Microsoft.Xna.Framework.Video { }
