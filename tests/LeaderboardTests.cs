/*
 * Drives the menu and race scenes through text commands, then checks the leaderboard widgets, the
 * printed log and the players file that Players() returns, with each case set up fresh through the
 * Play base class.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 7, 8 and 17: sign-in, the table, reports and rival boards, with photos from the
/// replacement photo service behind http_proxy.</summary>
public class LeaderboardTests : Play
{
	[Fact]
	public void SignedInMenuFillsTheRowsAndTheOwnPanel()
	{
		Players();
		Do("load menuScene", "frames 3");
		// The rows hold Rider One, the signed-in player, in fourth place, which is why the own
		// panel shows rank 4.
		Assert.Equal(new[] { "Hill Hopper", "Coin Chaser", "Night Cyclist", "Rider One", "Camera Shy" },
			Enumerable.Range(1, 5).Select(i => Get<Text>("RowName" + i).text));
		Assert.Equal("1500", Get<Text>("RowScore1").text);
		Assert.Equal("p2.png", Get<RawImage>("RowPhoto1").texture.name);
		Assert.Equal(48, Get<RawImage>("RowPhoto1").texture.width);
		Assert.Equal("Rider One", Get<Text>("MyName").text);
		Assert.Equal("350", Get<Text>("MyScore").text);
		Assert.Equal("4", Get<Text>("MyRank").text);
		Assert.Equal("p1.png", Get<RawImage>("MyPhoto").texture.name);
		Assert.False(Get("LeaderboardAlert").activeSelf);
	}

	[Fact]
	public void AnUnknownUsersPhotoIsLoggedAndTheRowKeepsItsImage()
	{
		Players();
		var kept = new Texture { name = "kept" };
		Do("load menuScene");
		// The fifth player's photo request answers 404, so the texture set by hand must still be
		// there after the frames run.
		Get<RawImage>("RowPhoto5").texture = kept;
		Do("frames 3");
		Assert.Same(kept, Get<RawImage>("RowPhoto5").texture);
		Assert.Contains("ERROR: 404 Not Found", Printed());
	}

	[Fact]
	public void AFailedSignInFlipsTheAlert()
	{
		// Players() is not called here, so the sign-in fails: the alert starts shown, is hidden
		// after the click, and the table stays empty.
		Do("load menuScene", "frames 1");
		Assert.True(Get("LeaderboardAlert").activeSelf);
		Do("click LeaderBoard SignIn", "frames 1");
		Assert.False(Get("LeaderboardAlert").activeSelf);
		Assert.Equal("", Get<Text>("RowName1").text);
	}

	[Fact]
	public void ViewReportsTheThemesBestAndOpensTheBoard()
	{
		var file = Players();
		// A best of 1600 beats Hill Hopper's 1500, so after the report Rider One must lead the
		// printed board and be written to the file with 1600.
		gameDb.setBestDist2(1600);
		Do("load menuScene", "frames 2");
		Race(1);
		Printed();
		Do("click GameUi acessLeaderBoard", "frames 2");
		Assert.Contains("p1,Rider One,1600,", File.ReadAllText(file));
		Assert.Contains("[leaderboard] 1. Rider One 1600\n[leaderboard] 2. Hill Hopper 1500\n", Printed());
	}

	[Fact]
	public void ARefusedReportShowsTheAlert()
	{
		var file = Players();
		Do("load menuScene", "frames 2");
		Race();
		// With the players file gone the report is refused, so the alert must show and no board
		// line may be printed.
		File.Delete(file);
		Do("click GameUi acessLeaderBoard", "frames 1");
		Assert.True(Get("LeaderboardAlert").activeSelf);
		Assert.DoesNotContain("[leaderboard]", Printed());
	}

	[Fact]
	public void ASignedOutPlayerIsSignedInInsteadOfReporting()
	{
		Players();
		// The menu is never loaded here, so the player is still signed out when the button is
		// clicked.
		Race();
		Do("click GameUi acessLeaderBoard", "frames 1");
		Assert.True(Social.localUser.authenticated);
		Assert.DoesNotContain("[leaderboard]", Printed());
	}

	[Fact]
	public void ReachingARivalsScoreShowsTheirBoardThenTheBanner()
	{
		Players();
		Do("load menuScene", "frames 2");
		Race();
		// At x 419.5 the rider is still short of the rival's mark; at 420.7 the board appears 100
		// units ahead, at 520.7.
		Do("move Rider(Clone) 419.5 2", "frames 1");
		Assert.False(Get("RivalBoard1").activeSelf);
		Do("move Rider(Clone) 420.7 2", "frames 3");
		Assert.True(Get("RivalBoard1").activeSelf);
		Assert.Equal("p4.png", Get<MeshRenderer>("RivalBoard1").material.mainTexture.name);
		Assert.Equal(520.7f, Get("RivalBoard1").transform.position.x, 3);
		Assert.Equal("You Reached Night Cyclist", Get<Text>("ReachedName").text);
		// At Engine.FrameTime 0.02 and a time scale of 1, 200 frames are 4 seconds of game time
		// and 150 frames are 3 seconds.
		Do("frames 200");
		Assert.True(Get("ReachedBanner").activeSelf);
		Assert.Equal("p4.png", Get<RawImage>("ReachedPhoto").texture.name);
		Do("frames 150");
		Assert.False(Get("ReachedBanner").activeSelf);
	}
}
