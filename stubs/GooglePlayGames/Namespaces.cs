// Stand-in for the Google Play Games plugin: the types and namespaces that src/GooglePlayGames
// names. Multiplayer is not used by the game.
namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }
	public class TurnBasedMatch { }
}
namespace GooglePlayGames.BasicApi.SavedGame { }
namespace GooglePlayGames.OurUtils { }
namespace GooglePlayGames.Native.Cwrapper { }
