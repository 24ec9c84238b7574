// One test a job, on the scene as the start (example/) lays it out, through the scripts' own methods.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives a fresh Scene through the same text commands the console runner reads, one test per job,
/// and checks the results either through the names Scene.Active reports or through PlayerPrefs
/// directly. Each command goes through Scene.Run, so one pontos frame follows every command. The
/// constructor wipes PlayerPrefs before building the scene, and Shows compares both of its name
/// lists against a single snapshot of the active objects.
/// </summary>
public class JobsTests
{
	readonly Scene scene;

	public JobsTests()
	{
		// The engine's state is static, and the tests of one class run one at a time: each starts from
		// empty PlayerPrefs and a new scene.
		PlayerPrefs.DeleteAll();
		// PlayerPrefs is cleared first because building the Scene runs the scripts' Start, which
		// writes values such as the starter cars' "true". Clearing afterwards would wipe them.
		this.scene = new Scene();
	}

	void Run(params string[] commands)
	{
		foreach (string command in commands)
		{
			// An unrecognised command is printed by Scene.Run rather than thrown, so a mistyped
			// command fails only at a later assertion.
			this.scene.Run(command);
		}
	}

	/// <summary>
	/// Both arguments are space-separated names. Each shown name must be in the active list, and
	/// each hidden name must be inactive or never made.
	/// </summary>
	void Shows(string shown, string hidden)
	{
		string[] active = this.scene.Active().ToArray();
		Assert.All(shown.Split(' '), name => Assert.Contains(name, active));
		Assert.All(hidden.Split(' '), name => Assert.DoesNotContain(name, active));
	}

	[Fact]
	public void OpeningTheGarageOwnsTheStarterCarsAndShowsTheGarage()
	{
		Assert.All(new[] { "forceZ", "tsunami", "vulcan" }, car => Assert.Equal("true", PlayerPrefs.GetString(car)));
		Assert.NotEqual("true", PlayerPrefs.GetString("adp"));
		this.Run("playgame");
		this.Shows("itensmenu dadoscarro1 race pricezerado", "playgameb ratingB crossPromotionUI");
	}

	[Fact]
	public void BrowsingShowsEachCarWithItsButtonsPanelAndTheLastCarRule()
	{
		this.Run("playgame", "nextcar");
		this.Shows("tsunami btback btracer pricezerado dadoscarro1", "forceZ btbuy price2 price3");
		this.Run("nextcar", "nextcar");
		this.Shows("adp btbuy price2 price3 dadoscarro2", "vulcan btracer pricezerado dadoscarro1");
		this.Run("backcar", "backcar", "backcar");
		this.Shows("forceZ btracer dadoscarro1", "tsunami btback dadoscarro2");
		this.Run("nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar");
		this.Shows("hound dadoscarro3", "sunny dadoscarro2");
		this.Run("nextcar", "nextcar", "nextcar");
		this.Shows("bison btbuy avisoEspecial", "rhino btnext btracer");
		this.Run("backcar");
		this.Shows("rhino btnext", "bison avisoEspecial");
		// Setting meusCarros to 10 stands in for owning ten cars. The next car is then shown as
		// owned and its owned flag reads "true".
		this.Run("set meusCarros 10", "nextcar");
		this.Shows("bison btracer", "btnext avisoEspecial btbuy");
		Assert.Equal("true", PlayerPrefs.GetString("bison"));
	}

	[Fact]
	public void BuyingACarSpendsItsPriceOnlyWhenThePointsCoverIt()
	{
		// Three nextcar presses from forceZ reach adp. With 20 points the purchase changes
		// nothing. With 40 points, 10 remain, so the price taken is 30.
		this.Run("playgame", "nextcar", "nextcar", "nextcar", "set pts 20", "buycar");
		Assert.Equal(20, PlayerPrefs.GetInt("pts"));
		Assert.NotEqual("true", PlayerPrefs.GetString("adp"));
		this.Shows("btbuy", "btracer");
		this.Run("set pts 40", "buycar");
		Assert.Equal(10, PlayerPrefs.GetInt("pts"));
		Assert.Equal("true", PlayerPrefs.GetString("adp"));
		Assert.Equal(1, PlayerPrefs.GetInt("meusCarros"));
		this.Shows("btracer", "btbuy");
	}

	[Fact]
	public void ChoosingTheTrackOffersAFasterCarOnlyForTheStarterCars()
	{
		this.Run("playgame", "racer");
		this.Shows("itenschamp fastercar", "itensmenu race dadoscarro1 pricezerado");
		this.Run("nextcar", "nextcar", "nextcar", "racer");
		this.Shows("itenschamp", "fastercar dadoscarro2");
	}

	[Fact]
	public void StartingARaceSetsTheCarAndTheTrackOfItsTier()
	{
		menu1 menu = this.scene.menu;
		// The four keys are set to 1 and chamar_ads is hidden before each press. Finding them at 0
		// and chamar_ads active therefore proves that this press changed them.
		void Race(string button, string nomeCarro, string fase)
		{
			this.Run("set player1 1", "set katagrama 1", "set mapicela 1", "set gamati 1");
			menu.chamar_ads.SetActive(false);
			this.Run(button);
			Assert.Equal(nomeCarro, PlayerPrefs.GetString("nomeCarro"));
			Assert.Equal(fase, PlayerPrefs.GetString("fase"));
			Assert.All(new[] { "player1", "katagrama", "mapicela", "gamati" }, key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
			this.Shows("loading chamar_ads", "itenschamp");
		}
		// goB on a starter car writes no fase and leaves chamar_ads hidden.
		this.Run("playgame", "racer", "goB");
		Assert.Equal("", PlayerPrefs.GetString("fase"));
		this.Shows("loading", "chamar_ads");
		Race("goA", "forceZ", "circuito1");
		this.Run("nextcar", "nextcar", "nextcar");
		Race("goA", "adp", "circuito12");
		Race("goB", "adp", "circuito52");
		this.Run("nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar", "nextcar");
		Race("goA", "hound", "circuito13");
		Race("goB", "hound", "circuito53");
	}

	[Fact]
	public void RatingEitherGameOpensItsMarketPage()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			this.Run("rating", "crosspromotion");
		}
		finally
		{
			// Restoring the writer in finally keeps later output on the console even if a command
			// throws.
			Console.SetOut(console);
		}
		string[] pages = output.ToString().Split('\n').Where(line => line.StartsWith("open URL: market://details?id=")).ToArray();
		// Counting distinct lines proves the two buttons open different pages, not the same page
		// twice.
		Assert.Equal(2, pages.Distinct().Count());
	}

	[Fact]
	public void TheRewardVideoPromptClosesThroughYesOrNo()
	{
		this.Run("playgame", "recompensa");
		this.Shows("watchVideoMenu", "itensmenu race botaoFree");
		this.Run("yes");
		Assert.NotNull(GameObject.Find("videoRecompensa(Clone)"));
		this.Shows("itensmenu race", "watchVideoMenu");
		this.Run("recompensa", "no");
		this.Shows("itensmenu race", "watchVideoMenu");
	}

	[Fact]
	public void ThePointsDisplayShowsOneDigitInEachPlace()
	{
		// Matches names made of one of c, d or u and a single digit.
		string[] Digits() => this.scene.Active().Where(name => Regex.IsMatch(name, "^[cdu][0-9]$")).ToArray();
		// Only the digits of the latest value stay shown: 15 gives c0, d1, u5.
		this.Run("set pts 43", "set pts 15");
		Assert.Equal(new[] { "c0", "d1", "u5" }, Digits());
		this.Run("set pts 347");
		Assert.Equal(new[] { "c3", "d4", "u7" }, Digits());
		this.scene.pontos.zerar();
		Assert.Empty(Digits());
	}

	[Fact]
	public void EachStartLineSwapsTheCarShadow()
	{
		this.Run("trigger start");
		this.Shows("sombra2", "blob");
		// A checkpoint trigger leaves the shadows as they are; only the next start swaps them
		// back.
		this.Run("trigger checkpoint");
		this.Shows("sombra2", "blob");
		this.Run("trigger start");
		this.Shows("blob", "sombra2");
	}
}
