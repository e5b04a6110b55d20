// Stand-in for Game Center sign-in, leaderboard and achievements: a sign-in service that is
// not rebuilt, so the player is never signed in here.
public class GameCenterMelsavia {

	static GameCenterMelsavia instance = new GameCenterMelsavia();

	public static GameCenterMelsavia getGameCenterMelsavia () {
		return instance;
	}

	public bool Authenticated {
		get { return false; }
	}

	public void Authenticate () {
	}

	public void ShowLeaderboardUI () {
		System.Console.WriteLine("Game Center is not available: no leaderboard.");
	}

	public void ShowAchievementsUI () {
		System.Console.WriteLine("Game Center is not available: no achievements.");
	}
}
