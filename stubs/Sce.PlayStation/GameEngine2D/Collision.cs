// Stand-in of the Sce.PlayStation SDK for running the game here: the game imports this namespace
// and uses none of its types, so it holds no public ones.
namespace Sce.PlayStation.HighLevel.GameEngine2D.Collision
{
	internal static class Namespace {}
}
